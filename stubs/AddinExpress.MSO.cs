// Stand-in for Add-in Express (AddinExpress.MSO), a commercial library that no registry serves:
// only the members that AddinModule uses. Registration writes Word's add-in key as the real one does;
// the host's part (loading the module, showing and clicking its controls) is WordHost's.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    public enum ADXOfficeHostApp { ohaWord }

    public enum ADXRibbons { msrWordDocument }

    public enum ADXRibbonXControlSize { adxRibbonXControlSizeLarge }

    public enum ADXMsoBarPosition { msoBarTop }

    public enum ADXMsoButtonStyle { msoButtonIconAndCaption }

    public delegate void ADXClick_EventHandler(object sender);

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public interface IRibbonControl
    {
    }

    public class ADXAddinModule : Component
    {
        public string AddinName { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        // Set by the host when it loads the module
        public object HostApplication { get; set; }

        public virtual IContainer GetContainer()
        {
            return null;
        }

        public virtual void UninstallControls()
        {
        }

        // Word's key for the add-in, where Word looks for add-ins to load
        public static string AddinKey(Type t)
        {
            return @"Software\Microsoft\Office\Word\Addins\" + Marshal.GenerateProgIdForType(t);
        }

        public static void ADXRegister(Type t)
        {
            ADXAddinModule module = (ADXAddinModule)Activator.CreateInstance(t);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(AddinKey(t)))
            {
                key.SetValue("FriendlyName", module.AddinName);
                key.SetValue("LoadBehavior", 3);
            }
        }

        public static void ADXUnregister(Type t)
        {
            ((ADXAddinModule)Activator.CreateInstance(t)).UninstallControls();
            Registry.CurrentUser.DeleteSubKeyTree(AddinKey(t), false);
        }
    }

    // Made with the module's container and added to it, as the designer code expects
    public abstract class ADXControl : Component
    {
        protected ADXControl(IContainer container)
        {
            container.Add(this);
        }
    }

    public abstract class ADXRibbonControl : ADXControl
    {
        protected ADXRibbonControl(IContainer container) : base(container)
        {
        }

        public string Caption { get; set; }
        public string Id { get; set; }
        public ADXRibbons Ribbons { get; set; }
    }

    public class ADXRibbonTab : ADXRibbonControl
    {
        public ADXRibbonTab(IContainer container) : base(container)
        {
        }

        public List<Component> Controls { get; } = new List<Component>();
    }

    public class ADXRibbonGroup : ADXRibbonControl
    {
        public ADXRibbonGroup(IContainer container) : base(container)
        {
        }

        public List<Component> Controls { get; } = new List<Component>();
    }

    public class ADXRibbonButton : ADXRibbonControl, IRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container)
        {
        }

        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
        public event ADXRibbonOnAction_EventHandler OnClick;

        // What the host does when a user clicks the button
        public void PerformClick()
        {
            OnClick?.Invoke(this, this, false);
        }
    }

    public abstract class ADXCommandBarControl : ADXControl
    {
        protected ADXCommandBarControl(IContainer container) : base(container)
        {
        }

        public bool Temporary { get; set; }
        public int UpdateCounter { get; set; }
    }

    public class ADXCommandBar : ADXCommandBarControl
    {
        public ADXCommandBar(IContainer container) : base(container)
        {
        }

        public string CommandBarName { get; set; }
        public string CommandBarTag { get; set; }
        public List<Component> Controls { get; } = new List<Component>();
        public string Description { get; set; }
        public ADXMsoBarPosition Position { get; set; }
    }

    public class ADXCommandBarButton : ADXCommandBarControl
    {
        public ADXCommandBarButton(IContainer container) : base(container)
        {
        }

        public string Caption { get; set; }
        public string ControlTag { get; set; }
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXMsoButtonStyle Style { get; set; }
        public event ADXClick_EventHandler Click;

        // What the host does when a user clicks the button
        public void PerformClick()
        {
            Click?.Invoke(this);
        }
    }
}
