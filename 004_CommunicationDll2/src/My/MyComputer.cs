using CommunicationDll2.My;
using Microsoft.VisualBasic.Devices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace CommunicationDll2.My
{
    [GeneratedCode("MyTemplate", "8.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyComputer : Computer
    {
        [DebuggerHidden(), EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer() : base()
        {
        }
    }
}
