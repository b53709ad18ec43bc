// Stand-in for DevExpress GridLookUpEdit and RepositoryItemGridLookUpEdit: a lookup editor whose drop-down window shows the data source rows in a grid view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>A lookup editor: the value is the ValueMember of a data source row, the text its DisplayMember; the rows are picked in a grid view.</summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        static GridLookUpEdit()
        {
            RepositoryItemGridLookUpEdit.RegisterGridLookUpEdit();
        }

        public override string EditorTypeName
        {
            get { return "GridLookUpEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties
        {
            get { return (RepositoryItemGridLookUpEdit)base.Properties; }
        }

        /// <summary>The grid of the view: a click on a row or Enter takes the row, Escape closes the window.</summary>
        protected override Control CreatePopupControl()
        {
            RepositoryItemGridLookUpEdit properties = Properties;
            GridView view = properties.View;
            view.MouseUp += delegate (object sender, MouseEventArgs e)
            {
                GridHitInfo hit = view.CalcHitInfo(e.X, e.Y);
                if (hit.RowHandle >= 0) ClosePopup();
            };
            view.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) ClosePopup();
                else if (e.KeyCode == Keys.Escape) CancelPopup();
                else return;
                e.Handled = true;
            };
            return properties.ViewGrid;
        }

        /// <summary>Focuses the row of the value.</summary>
        protected override void FillPopup(Control popup)
        {
            RepositoryItemGridLookUpEdit properties = Properties;
            properties.EnsureViewColumns();
            properties.ViewGrid.RefreshDataSource();
            int index = properties.GetRowIndexByKeyValue(EditValue);
            if (index >= 0) properties.View.FocusedRowHandle = index;
        }

        /// <summary>The key of the focused row.</summary>
        protected override object GetPopupValue(Control popup)
        {
            int rowHandle = Properties.View.FocusedRowHandle;
            return rowHandle >= 0 ? Properties.GetKeyValue(rowHandle) : EditValue;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a GridLookUpEdit: the data source, value and display members, and the view listing the rows.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private static bool registered;
        private GridView view;
        private GridControl viewGrid;

        static RepositoryItemGridLookUpEdit()
        {
            RegisterGridLookUpEdit();
        }

        internal static void RegisterGridLookUpEdit()
        {
            if (registered) return;
            registered = true;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("GridLookUpEdit", typeof(GridLookUpEdit),
                typeof(RepositoryItemGridLookUpEdit), typeof(GridLookUpEditBaseViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName
        {
            get { return "GridLookUpEdit"; }
        }

        /// <summary>The view that lists the data source rows (not editable).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridView View
        {
            get
            {
                if (view == null) View = new GridView();
                return view;
            }
            set
            {
                if (view == value) return;
                if (view != null && viewGrid != null) viewGrid.ViewCollection.Remove(view);
                view = value;
                if (value == null) return;
                value.OptionsBehavior.Editable = false;
                ViewGrid.MainView = value;
            }
        }

        /// <summary>The grid that reads the data source for the view (shown in the drop-down window).</summary>
        internal GridControl ViewGrid
        {
            get
            {
                if (viewGrid == null)
                {
                    viewGrid = new GridControl();
                    viewGrid.DataSource = DataSource;
                    if (view != null) viewGrid.MainView = view;
                }
                return viewGrid;
            }
        }

        /// <summary>The display text of a row.</summary>
        public string GetDisplayText(int rowIndex)
        {
            return DisplayFormat.GetDisplayText(GetDisplayValue(rowIndex));
        }

        /// <summary>A view without columns shows the display member.</summary>
        internal void EnsureViewColumns()
        {
            GridView shown = View;
            if (shown.Columns.Count > 0 || string.IsNullOrEmpty(DisplayMember)) return;
            GridColumn column = new GridColumn();
            column.FieldName = DisplayMember;
            shown.Columns.Add(column);
            column.Visible = true;
        }

        protected internal override void OnPropertiesChanged()
        {
            if (viewGrid != null && viewGrid.DataSource != DataSource) viewGrid.DataSource = DataSource;
            base.OnPropertiesChanged();
        }

        /// <summary>Copies the settings and the view's columns.</summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemGridLookUpEdit source = item as RepositoryItemGridLookUpEdit;
            if (source == null || source.view == null) return;
            GridView copy = new GridView();
            Dictionary<GridColumn, GridColumn> copies = new Dictionary<GridColumn, GridColumn>();
            foreach (GridColumn column in source.view.Columns)
            {
                GridColumn added = new GridColumn();
                added.Name = column.Name;
                added.FieldName = column.FieldName;
                added.Caption = column.Caption;
                added.Width = column.Width;
                added.DisplayFormat.Assign(column.DisplayFormat);
                copy.Columns.Add(added);
                copies[column] = added;
            }
            foreach (GridColumn column in source.view.VisibleColumns) copies[column].Visible = true;
            View = copy;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && viewGrid != null)
            {
                viewGrid.Dispose();
                viewGrid = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout information of a GridLookUpEdit.</summary>
    public class GridLookUpEditBaseViewInfo : LookUpEditBaseViewInfo
    {
        public GridLookUpEditBaseViewInfo(RepositoryItem item)
            : base(item)
        {
        }
    }
}
