using System.Drawing;
using DevExpress.Utils.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Utils;
using System.Reflection;
using DevExpress.XtraBars.ViewInfo;

namespace SELRIVAN.Commons.BrilaNor.Windows.Bar
{
    /// <summary>
    /// Represents the Bar container and manager.
    /// </summary>
    [DesignerCategory("Component"), 
        ProvideProperty("PopupContextMenu", 
        typeof(Control)),
        ToolboxItem(true), 
        ToolboxBitmap(typeof(BarManager), "Bitmaps256.BarManager.bmp"), 
        Description("Allows you to create bars on forms.")]
    public class SELRIVANBarManager : BarManager
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVANBarManger class.
        /// </summary>
        public SELRIVANBarManager() : base() { }


        /// <summary>
        /// Initializes a new instance of the SELRIVANBarManger class with the specified container.
        /// </summary>
        /// <param name="container">An IContainer two way designer service.</param>
        public SELRIVANBarManager(IContainer container) : this()
        {
            // Registering with the designer container lets the container dispose this manager
            // along with the form.
            container.Add(this);
        }

        private SELRIVANBarManagerHelpers _Helpers;

        /// <summary>
        /// Gets the SELRIVANBarManagerHelpers instance assigned to this BarManager.
        /// </summary>
        protected override BarManagerHelpers Helper
        {
            get 
            {
                // Created lazily, so the override takes effect the first time the base class asks
                // for its helpers.
                if (_Helpers == null)
                {
                    _Helpers = new SELRIVANBarManagerHelpers(this);
                }
                return _Helpers;
            }
        }

        /// <summary>
        /// Gets the bounds of bar.
        /// </summary>
        /// <param name="bar">Bar</param>
        /// <returns>bounds</returns>
        public static Rectangle GetBounds(DevExpress.XtraBars.Bar bar)
        {
            Rectangle rect = Rectangle.Empty;
            // ViewInfo is a non-public member read by reflection; if it is not found, p is null
            // and the next line throws.
            System.Reflection.PropertyInfo p = bar.GetType().GetProperty("ViewInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            BarControlViewInfo barCtrlViewInfo = (BarControlViewInfo)p.GetValue(bar, null);
            rect = barCtrlViewInfo.Bounds;
            return rect;
        }
    }

	internal class SELRIVANBarManagerHelpers : BarManagerHelpers
	{
		public SELRIVANBarManagerHelpers(BarManager manager) : base(manager) 
		{
			// Swaps in the MDI helper that suppresses the system menu on MDI child forms.
			mdiHelper = new MyBarMdiHelper(manager);
		}

		MyBarMdiHelper mdiHelper;
		
		public override DevExpress.XtraBars.Utils.BarMdiHelper MdiHelper
		{
			get { return mdiHelper; }
		}
	}

	internal class MyBarMdiHelper : DevExpress.XtraBars.Utils.BarMdiHelper
	{
		public MyBarMdiHelper(BarManager manager) : base(manager) { }

		/// <summary>
		/// Left empty on purpose, so MDI child forms get no system menu from the bar manager.
		/// </summary>
		protected override void CreateMdiChildSystemMenu(Form childForm)
		{
			// Do nothing in order to 'NOT' show the system menu in child form that was MDI child form.
		}
	}


}
