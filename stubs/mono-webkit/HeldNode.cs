// Stand-in browser engine for Mono's WebBrowser (Mono has none here): it keeps the document and
// paints nothing.
//
// The node members shared by the held document and its elements. There is no node tree: the
// document is kept as its html text, so child lists, attributes and tree edits are empty, and no
// DOM event ever fires.

using System;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal abstract class HeldNode : INode
    {
        /// <summary>
        /// Insert, replace, remove and append here change nothing and give null, where a DOM engine
        /// gives back the node it moved: the inserted or appended child, or the child that was
        /// replaced or removed.
        /// </summary>
        public INode InsertBefore(INode newChild, INode refChild)
        {
            return null;
        }

        public INode ReplaceChild(INode newChild, INode oldChild)
        {
            return null;
        }

        public INode RemoveChild(INode child)
        {
            return null;
        }

        public INode AppendChild(INode child)
        {
            return null;
        }

        public void FireEvent(string eventName)
        {
        }

        public void AttachEventHandler(string eventName, EventHandler handler)
        {
        }

        public void DetachEventHandler(string eventName, EventHandler handler)
        {
        }

        public void AttachEventHandler(string eventName, Delegate handler)
        {
        }

        public void DetachEventHandler(string eventName, Delegate handler)
        {
        }

        public IAttributeCollection Attributes
        {
            get { return null; }
        }

        public INodeList ChildNodes
        {
            get { return null; }
        }

        public INode FirstChild
        {
            get { return null; }
        }

        public INode LastChild
        {
            get { return null; }
        }

        public abstract string LocalName { get; }

        public INode Next
        {
            get { return null; }
        }

        public abstract IDocument Owner { get; }

        public abstract INode Parent { get; }

        public INode Previous
        {
            get { return null; }
        }

        public abstract NodeType Type { get; }

        public string Value
        {
            get { return null; }
            set { }
        }

        public IntPtr AccessibleObject
        {
            get { return IntPtr.Zero; }
        }

        public event NodeEventHandler Click { add { } remove { } }
        public event NodeEventHandler DoubleClick { add { } remove { } }
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseOver { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event NodeEventHandler OnFocus { add { } remove { } }
        public event NodeEventHandler OnBlur { add { } remove { } }
    }
}
