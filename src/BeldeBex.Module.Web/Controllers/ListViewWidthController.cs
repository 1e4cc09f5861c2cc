/*
 * Restyles list views shown by an ASPxGridListEditor once their controls exist. Rows get
 * alternating shading, the footer is shown and the page size is set to 200. The grid uses a fixed
 * table layout and a visible horizontal scroll bar, and fills 100% of the width. A Load handler is
 * attached to the grid when the controls are created and detached when the controller deactivates.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Model;
using System.Drawing;
using DevExpress.ExpressApp.Web.SystemModule;
using System.Web.UI.WebControls;
using DevExpress.Web;

namespace BeldeBex.Module.Web.Controllers
{
    public class ListViewWidthController : ViewController<ListView>
    {
        public ListViewWidthController()
        {

        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
            // The cast gives null for any other list editor, so those list views are left
            // unchanged.
            ASPxGridListEditor gridListEditor = View.Editor as ASPxGridListEditor;
            if (gridListEditor != null)
            {
                gridListEditor.Grid.Styles.AlternatingRow.BackColor = Color.FromArgb(244, 244, 244);
                gridListEditor.IsFooterVisible = true;
                ((IModelListViewWeb)gridListEditor.Model).PageSize = 200;
                ASPxGridView grid = gridListEditor.Grid;

                // Make sure the grid table layout is FIXED.
                grid.Settings.UseFixedTableLayout = true;

                // Show the horizontal scroll bar.
                grid.Settings.HorizontalScrollBarMode = ScrollBarMode.Visible;

                // Set the width of the grid control to 100%, so it will always occupy the whole form. 
                grid.Width = Unit.Percentage(100);
            }
            // A handler is added each time controls are created. OnDeactivated removes it so the
            // grid holds no reference back to this controller.
            if (gridListEditor != null)
            {
                gridListEditor.Grid.Load += Grid_Load;
            }
        }
        private void Grid_Load(object sender, EventArgs e)
        {
           
        }
        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            ASPxGridListEditor gridListEditor = View.Editor as ASPxGridListEditor;
            // The Grid check covers a view deactivated before its grid control was created.
            if (gridListEditor != null && gridListEditor.Grid != null)
            {
                gridListEditor.Grid.Load -= Grid_Load;
            }
        }
    }
}
