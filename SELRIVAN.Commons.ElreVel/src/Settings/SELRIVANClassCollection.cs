/*
 * Configuration collection of SELRIVANClassElement entries keyed by their Name and read from
 * add/remove/clear tags in a configuration section. Typed indexers and Add/Remove/Clear methods
 * wrap the protected Base* operations of ConfigurationElementCollection.
 */
using System;
using System.Configuration;

namespace SELRIVAN.Commons.ElreVel.Settings
{
    public class SELRIVANClassCollection : ConfigurationElementCollection
    {
        public override ConfigurationElementCollectionType CollectionType
        {
            // AddRemoveClearMap lets a lower-level configuration file add to, remove from or clear
            // entries inherited from a parent file.
            get { return ConfigurationElementCollectionType.AddRemoveClearMap; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new SELRIVANClassElement();  
        }

        protected override ConfigurationElement CreateNewElement(string elementName)
        {
            return new SELRIVANClassElement(elementName);
        }

        protected override Object GetElementKey(ConfigurationElement element)
        {
            // Name is the key used by BaseGet, BaseRemove and the string indexer, so every lookup
            // and removal by name depends on it.
            return ((SELRIVANClassElement)element).Name;
        }

        /// <summary>
        /// The new modifier republishes the base's protected tag-name properties; RemoveElementName
        /// stays read-only here.
        /// </summary>
        public new string AddElementName
        {
            get { return base.AddElementName; }
            set { base.AddElementName = value; }
        }

        public new string ClearElementName
        {
            get { return base.ClearElementName; }
            set { base.ClearElementName = value; }
        }

        public new string RemoveElementName
        {
            get { return base.RemoveElementName; }
        }

        public new int Count
        {
            get
            {
                return base.Count;
            }
        }

        public SELRIVANClassElement this[int index]
        {
            get
            {
                return (SELRIVANClassElement)BaseGet(index);
            }
            set
            {
                // Replaces in place: any element at the index is removed before the new one is
                // inserted at that same position.
                if (BaseGet(index) != null)
                { BaseRemoveAt(index); }

                BaseAdd( index, value );
            }
        }

        public new SELRIVANClassElement this[string Name]
        {
            get
            {
                // Returns null when no element has that name.
                return (SELRIVANClassElement)BaseGet(Name);
            }
        }

        public int IndexOf(SELRIVANClassElement form)
        {
            return BaseIndexOf(form);
        }

        public void Add(SELRIVANClassElement form)
        {
            BaseAdd(form);
        }

        public void Remove(SELRIVANClassElement form)
        {
            // An element not in the collection is ignored; a found one is removed by its Name key.
            if (BaseIndexOf(form) >= 0)
            { BaseRemove(form.Name); }
        }

        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        public void Remove(string name)
        {
            BaseRemove(name);
        }

        public void Clear()
        {
            BaseClear();
        }
    }
}
