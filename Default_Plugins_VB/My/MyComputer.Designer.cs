#pragma warning disable 1591

namespace Default_Plugins_VB.My {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer {
        [System.Diagnostics.DebuggerNonUserCode()]
        public MyComputer() {
        }
    }
}

#pragma warning restore 1591
