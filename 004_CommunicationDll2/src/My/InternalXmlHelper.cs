/*
 * Helpers for LINQ to XML code that read or write the value or an attribute of the first element
 * in a sequence, build attributes, and strip namespace declarations from an element before it is
 * saved. The sequence accessors act only on the first item and ignore the rest.
 * CreateNamespaceAttribute tags each declaration it builds with its XNamespace as an annotation.
 * RemoveNamespaceAttributes matches against that annotation, so it only removes declarations that
 * carry one. The private constructor means the class is used only through its static members.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace CommunicationDll2.My
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode()]
    internal sealed partial class InternalXmlHelper
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private InternalXmlHelper()
        {
        }

        /// <summary>
        /// Returns the Value of the first element only; an empty sequence gives null, not an empty
        /// string.
        /// </summary>
        public static string get_Value(IEnumerable<XElement> source)
        {
            foreach (XElement item in source)
            {
                return item.Value;
            }
            return null;
        }

        /// <summary>
        /// Sets only the first element's value, because the break stops the loop after one item; an
        /// empty sequence changes nothing.
        /// </summary>
        public static void set_Value(IEnumerable<XElement> source, string value)
        {
            foreach (XElement item in source)
            {
                item.Value = value;
                break;
            }
        }

        /// <summary>
        /// Reads the named attribute of the first element; the string cast gives null when that
        /// attribute is absent, and an empty sequence also gives null.
        /// </summary>
        public static string get_AttributeValue(IEnumerable<XElement> source, XName name)
        {
            foreach (XElement item in source)
            {
                return (string)item.Attribute(name);
            }
            return null;
        }

        /// <summary>
        /// Sets the attribute on the first element only; SetAttributeValue with a null value
        /// removes the attribute instead of setting it.
        /// </summary>
        public static void set_AttributeValue(IEnumerable<XElement> source, XName name, string value)
        {
            foreach (var item in source)
            {
                item.SetAttributeValue(name, value);
                break;
            }
        }

        public static string get_AttributeValue(XElement source, XName name)
        {
            return (string)source.Attribute(name);
        }

        public static void set_AttributeValue(XElement source, XName name, string value)
        {
            source.SetAttributeValue(name, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XAttribute CreateAttribute(XName name, object value)
        {
            // A null value produces no attribute at all, so the caller gets null rather than an
            // attribute with empty text.
            if (value == null)
                return null;
            return new XAttribute(name, RuntimeHelpers.GetObjectValue(value));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XAttribute CreateNamespaceAttribute(XName name, XNamespace ns)
        {
            // The declaration's text is the namespace URI, and the annotation records the
            // XNamespace it stands for; RemoveNamespaceAttributes compares against this
            // annotation, not against the text.
            var attribute = new XAttribute(name, ns.NamespaceName);
            attribute.AddAnnotation(ns);
            return attribute;
        }

        /// <summary>
        /// Used by VB Helpers for removing namespace declarations when serializing
        /// typed xml object or an IEnumerable of typed xml objects
        /// </summary>
        /// <param name="obj"> XElement object or an IEnumerable collection of XElement objects</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object RemoveNamespaceAttributes(XNamespace[] ns, object obj)
        {
            // If ns or obj is null, or obj is neither an XElement nor an IEnumerable, obj is
            // returned as given.
            if ((ns != null) && (obj != null))
            {
                var el = obj as XElement;
                if ((el != null))
                    return RemoveNamespaceAttributes(ns, el);
                var e = obj as IEnumerable;
                if ((e != null))
                    return RemoveNamespaceAttributes(ns, e);
            }
            return obj;
        }

        /// <summary>
        /// This is only used to serialize typed XML objects in VB using XElement.Save
        /// </summary>
        /// <returns> the XElement object passed in without any namespace declarations </returns>
        /// <remarks>
        /// The treatment is not recursive. It only affects the attributes of the element
        /// itself that are namespace declarations.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XElement RemoveNamespaceAttributes(XNamespace[] ns, XElement e)
        {
            if ((ns != null) && (e != null))
            {
                XAttribute attr = e.FirstAttribute;
                while ((attr != null))
                {
                    // The next attribute is saved before any removal, because an attribute that
                    // has been removed no longer links to its siblings and the walk would stop
                    // early.
                    XAttribute tmp = attr.NextAttribute;
                    if (attr.IsNamespaceDeclaration)
                    {
                        // A declaration without an XNamespace annotation, such as one added as a
                        // plain attribute, is always kept.
                        XNamespace attrNS = attr.Annotation<XNamespace>();
                        if ((attrNS != null))
                        {
                            // For an empty ns array, stop is -1 and the loop body never runs, so
                            // nothing is removed.
                            int stop = checked(ns.Length - 1);
                            var nsi = 0;
                            while ((nsi <= stop))
                            {
                                if (attrNS == ns[nsi])
                                {
                                    // After the first match the declaration is gone, so the rest
                                    // of the array is not checked.
                                    attr.Remove();
                                    break;
                                }
                                checked { ++nsi; }
                            }
                        }
                    }
                    attr = tmp;
                }
            }
            return e;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XNamespace GetNamespace(ref XNamespace xns, string ns)
        {
            // The caller's field is filled on the first call and reused while it stays non-null,
            // so XNamespace.Get runs at most once for each field.
            if (xns == null)
                xns = XNamespace.Get(ns);
            return xns;
        }

        /// <summary>
        /// Holds the ns array so that the removal can be passed around as a method taking one
        /// argument, per element or per object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        private sealed class RemoveNamespaceAttributesClosure
        {
            private readonly XNamespace[] m_ns;

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal RemoveNamespaceAttributesClosure(XNamespace[] ns)
            {
                m_ns = ns;
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal XElement ProcessXElement(XElement elem)
            {
                return InternalXmlHelper.RemoveNamespaceAttributes(m_ns, elem);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal object ProcessObject(object obj)
            {
                // Objects that are not XElements pass through unchanged.
                var el = obj as XElement;
                if ((el != null))
                    return InternalXmlHelper.RemoveNamespaceAttributes(m_ns, el);
                return obj;
            }
        }
    }
}
