#pragma warning disable 1591

namespace Default_Plugins_VB.My {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
        [System.Diagnostics.DebuggerNonUserCode()]
        public MyApplication() {
        }
    }
}

#pragma warning restore 1591
