/*
 * Defines a configuration section whose classes are a SELRIVANClassCollection read from the base
 * property bag under the mbcclasses key.
 */
using System.Configuration;

namespace SELRIVAN.Commons.ElreVel.Settings
{
	public class SELRIVANClassSection : ConfigurationSection
	{
        public static string SECTION_NAME = "SELRIVANClasses";
		private static string CLASSES_FIELD = "mbcclasses";

        public SELRIVANClassSection()
        {
        }

		/// <summary>
		/// IsDefaultCollection lets the entries appear directly inside the section element, with no
		/// wrapping mbcclasses element.
		/// </summary>
		[ConfigurationProperty("mbcclasses", IsDefaultCollection = true)]
		public SELRIVANClassCollection Classes
		{
			get
			{
				SELRIVANClassCollection items = (SELRIVANClassCollection)base[CLASSES_FIELD];
				return items;
			}
		}
	}

}
