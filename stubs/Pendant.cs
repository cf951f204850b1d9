// Stand-ins for the pendant (this start), its SDK base class and the Dispense screen.
using System;
using System.Reflection;

// Drives a view from install through uninstall; the wrapper loads a type from an assembly file and
// forwards calls dynamically.
var view = new ABB.Robotics.SDK.Views.DispenseView();
Console.WriteLine(view.Install("site", "data"));
view.Activate();
view.InitNewContext("job");
view.Deactivate();
view.Uninstall();

namespace ABB.Robotics.Tps.SDK.Base {
    public class SDKViewWrapper {
        private dynamic view;

        public SDKViewWrapper(string assembly, string type) {
            view = Assembly.LoadFrom(AppContext.BaseDirectory + assembly).CreateInstance(type);
        }

        public bool Install(object site, object data) { return view.Install(site, data); }
        public void Activate() { view.Activate(); }
        public void InitNewContext(object o) { view.InitNewContext(o); }
        public void Deactivate() { view.Deactivate(); }
        public void Uninstall() { view.Uninstall(); }
    }
}

namespace ABB.Robotics.Processes.Dispense {
    public class DispenseView {
        public bool Install(object site, object data) { Console.WriteLine($"Install {site} {data}"); return true; }
        public void Activate() { Console.WriteLine("Activate"); }
        public void InitNewContext(object o) { Console.WriteLine($"InitNewContext {o}"); }
        public void Deactivate() { Console.WriteLine("Deactivate"); }
        public void Uninstall() { Console.WriteLine("Uninstall"); }
    }
}
