/*
 * Adds Windows Forms design-time support to the chart control. The control designer builds its
 * action list collection on first request, caches it and marks its single list to show
 * automatically. That list exposes RenderingMode, Text and RightToLeft of the chart, but returns
 * no sorted items. Reads go straight to the chart, while writes go through the property descriptor
 * found by name so the design surface records the change as it does for an edit in the property
 * grid.
 */
using System;
using System.Linq;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// CalroNex Designer.
    /// </summary>
    [ComVisible(false)]
    [SuppressMessage("Microsoft.Security", "CA2117:AptcaTypesShouldOnlyExtendAptcaBaseTypes", Justification = "Ignored this warning")]
    public class CalroNexDesigner : ControlDesigner
    {

        /// <summary>
        /// Member field for DesignerActionListCollection.
        /// </summary>
        private DesignerActionListCollection actionLists;

        /// <summary>
        /// designer verbs property
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2116:AptcaMethodsShouldOnlyCallAptcaMethods", Justification = "Ignored this warning")]
        public override DesignerActionListCollection ActionLists
        {
            // LinkDemand makes the immediate caller of this getter need unmanaged code permission.
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, UnmanagedCode = true)]
            get
            {
                // The collection is built once and cached, so later requests return the same
                // instance.
                if (actionLists == null)
                {
                    this.BuildActionLists();
                }
                return actionLists;
            }
        }
        /// <summary>
        /// Builds the action lists.
        /// </summary>
        private void BuildActionLists()
        {
            // The single list sits at index 0, which is why AutoShow is set through
            // actionLists[0]; AutoShow opens the smart tag panel automatically when it is created.
            this.actionLists = new DesignerActionListCollection();
            this.actionLists.Add(new SmithChartDesignerActionList(this.Component));
            this.actionLists[0].AutoShow = true;
        }

    }

    /// <summary>
    /// Designer Action for SmithChart.
    /// </summary>
    [ComVisible(false)]
    [SuppressMessage("Microsoft.Security", "CA2117:AptcaTypesShouldOnlyExtendAptcaBaseTypes", Justification = "Ignored this warning")]
    internal class SmithChartDesignerActionList : Syncfusion.WinForms.Core.DesignerActionListBase
    {
        #region Private Fields

        /// <summary>
        /// Chart member field.
        /// </summary>
        private CalroNex smithChart;

        #endregion

        #region Constructor

        /// <summary>
        /// The component is cast with as, so smithChart is null when it is not a CalroNex, and
        /// every property below dereferences it.
        /// </summary>
        public SmithChartDesignerActionList(IComponent component)
            : base(component)
        {
            this.smithChart = component as CalroNex;
        }

        #endregion

        #region DesignerActionProperties

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Ignored this warning")]
        public RenderingMode RenderingMode
        {
            get
            {
                return smithChart.RenderingMode;
            }
            set
            {
                // Setting through the descriptor instead of the property itself raises the
                // designer's change notifications, so undo and code serialization pick up the new
                // value.
                this.GetPropertyByName("RenderingMode").SetValue(this.smithChart, value);
            }
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Ignored this warning")]
        public string Text
        {
            get
            {
                return smithChart.Text;
            }
            set
            {
                this.GetPropertyByName("Text").SetValue(this.smithChart, value);
            }
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Ignored this warning")]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return smithChart.RightToLeft;
            }
            set
            {
                this.GetPropertyByName("RightToLeft").SetValue(this.smithChart, value);
            }
        }


        #endregion

        #region DesignActionItemMethods

        /// <summary>
        /// Gets sorted action items.
        /// </summary>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Security", "CA2116:AptcaMethodsShouldOnlyCallAptcaMethods", Justification = "Ignored this warning")]
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, UnmanagedCode = true)]
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            // An empty collection is returned, so the smart tag panel lists no entries even though
            // the properties above exist.
            DesignerActionItemCollection actionItems = new DesignerActionItemCollection();
            return actionItems;
        }

        #endregion
        /// <summary>
        /// Gets property by name from chart.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Ignored this warning")]
        private System.ComponentModel.PropertyDescriptor GetPropertyByName(string propName)
        {
            // TypeDescriptor looks the property up by its exact name; a null result is turned into
            // an ArgumentException that names the requested property.
            System.ComponentModel.PropertyDescriptor prop = System.ComponentModel.TypeDescriptor.GetProperties(this.smithChart)[propName];
            if (prop == null)
            {
                throw new ArgumentException("Matching CalroNex property not found!", propName);
            }
            else
            {
                return prop;
            }

        }

    }

}
