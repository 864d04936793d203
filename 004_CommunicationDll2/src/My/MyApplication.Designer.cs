using CommunicationDll2.My;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace CommunicationDll2.My
{
    [GeneratedCode("MyTemplate", "8.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyApplication : ApplicationBase
    {
        [DebuggerNonUserCode()]
        public MyApplication()
        {
        }
    }
}
