/*
 * Windows Forms designer that lets a ctlForm's working and bottom panels accept dropped controls
 * at design time, each panel exposed under a name fetched from ResourceLookup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace LORDALIA
{
    public class MyUserControlDesigner : ParentControlDesigner
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public MyUserControlDesigner()
        {
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            // Throws InvalidCastException if the designer is attached to anything other than a
            // ctlForm.
            var mode = (ctlForm)component;
            // EnableDesignMode needs the base initialization above to have run first.
            base.EnableDesignMode(mode.WorkingPanel, ResourceLookup.FeatureGate.GetString(5250));
            base.EnableDesignMode(mode.BottomPanel, ResourceLookup.FeatureGate.GetString(5278));
        }
    }
}
