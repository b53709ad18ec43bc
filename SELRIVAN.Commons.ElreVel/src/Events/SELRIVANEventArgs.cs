/*
 * EventArgs subclass carrying one arbitrary object, set through the constructor or by subclasses
 * via the protected field, and read through the overridable EventObject.
 */
using System;

namespace SELRIVAN.Commons.ElreVel.Events
{
    // イベントの引数格納クラスです
    public class SELRIVANEventArgs : EventArgs
    {
        protected object _EventObject;

        public SELRIVANEventArgs() { }

        public SELRIVANEventArgs(object eventObject)
        {
            _EventObject = eventObject;
        }

        public virtual object EventObject
        {
            get { return _EventObject; }
        }
    }
}
