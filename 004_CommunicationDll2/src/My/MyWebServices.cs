/*
 * The nested My.WebServices container for SoapHttpClientProtocol-derived proxy types. The
 * MyGroupCollection attribute names Create__Instance__ and Dispose__Instance__ as the factory and
 * disposal methods for those proxies. The object overrides defer to the base behaviour and carry
 * attributes that hide them from editors and the debugger.
 */
using CommunicationDll2.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace CommunicationDll2.My
{
    partial class MyProject
    {
        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyWebServices
        {
            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                // GetObjectValue passes a boxed value type on as a copy before the base
                // comparison.
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal new Type GetType()
            {
                return typeof(MyProject.MyWebServices);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override string ToString()
            {
                return base.ToString();
            }

            [DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                // An existing instance is returned unchanged. Only a null reference causes a new T
                // to be built, so repeated calls keep using one proxy.
                if (instance == null)
                    return new T();
                return instance;
            }

            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // Only resets the caller's reference to default(T); this method makes no Dispose
                // call of its own.
                instance = default(T);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public MyWebServices()
            {
            }
        }
    }
}
