/*
 * Maps one configuration entry with a required key attribute, name, and a required type attribute.
 * Both values live in the ConfigurationElement property bag under the keys held in NAME_FIELD and
 * TYPE_FIELD.
 */
using System;
using System.Configuration;

namespace SELRIVAN.Commons.ElreVel.Settings
{
	public class SELRIVANClassElement : ConfigurationElement
	{
		private static string NAME_FIELD = "name";
		private static string TYPE_FIELD = "type";

        public SELRIVANClassElement(string name, string type)
		{
			Name = name;
			Type = type;
		}
        /// <summary>
        /// Sets only the name, and Type stays unset until it is assigned.
        /// </summary>
        public SELRIVANClassElement(string elementName)
		{
			Name = elementName;
		}
        public SELRIVANClassElement()
        {
        }

		[ConfigurationProperty("name", IsRequired=true, IsKey=true)]
		public string Name
		{
			get { return (string)base[NAME_FIELD]; }
			set { base[NAME_FIELD] = value;	}
		}

		[ConfigurationProperty("type", IsRequired=true)]
		public string Type
		{
			get { return (string)base[TYPE_FIELD]; }
			set { base[TYPE_FIELD] = value;	}
		}
	}
}
