// Stand-in for the DevExpress skin support (SkinManager, OfficeSkins, UserLookAndFeel, the skin
// gallery item and SkinHelper), built on Windows Forms: a skin is a name and a back colour; not DevExpress code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        static readonly SkinManager instance = new SkinManager();
        readonly List<string> names = new List<string> { "DevExpress Style", "Caramel", "Money Twins", "Lilian" };

        public static SkinManager Default => instance;
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() { AllowFormSkins = true; }

        // The names of the registered skins, base skins first.
        public IList<string> SkinNames => names.AsReadOnly();

        public void RegisterAssembly(Assembly assembly)
        {
            if (assembly != typeof(UserSkins.OfficeSkins).Assembly) return;
            foreach (var name in UserSkins.OfficeSkins.SkinNames)
                if (!names.Contains(name)) names.Add(name);
        }

        // The back colour a skin gives to forms.
        internal static Color BackColorOf(string name)
        {
            switch (name)
            {
                case "Caramel": return Color.FromArgb(236, 223, 199);
                case "Money Twins": return Color.FromArgb(214, 227, 245);
                case "Lilian": return Color.FromArgb(234, 230, 244);
                case "Office 2010 Blue": return Color.FromArgb(207, 221, 238);
                case "Office 2010 Black": return Color.FromArgb(170, 170, 170);
                case "Office 2010 Silver": return Color.FromArgb(233, 236, 240);
                default: return SystemColors.Control;
            }
        }
    }
}

namespace DevExpress.UserSkins
{
    public class OfficeSkins
    {
        internal static readonly string[] SkinNames = { "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver" };
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string ActiveSkinName { get; private set; } = "DevExpress Style";
        public event EventHandler StyleChanged;

        internal Color SkinBackColor => SkinManager.BackColorOf(ActiveSkinName);

        public void SetSkinStyle(string skinName)
        {
            ActiveSkinName = string.IsNullOrEmpty(skinName) ? "DevExpress Style" : skinName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraBars
{
    // A gallery of skins: clicking an item applies that skin before GalleryItemClick is raised.
    public partial class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
        internal override void ClickGalleryItem(GalleryItem item)
        {
            LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(item.Tag as string ?? item.Caption);
            base.ClickGalleryItem(item);
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        // Fills the gallery with one item per registered skin, the active one checked.
        public static void InitSkinGallery(SkinRibbonGalleryBarItem galleryItem, bool useDefaultCustomSkins)
        {
            var group = new GalleryItemGroup { Caption = "Skins" };
            foreach (var name in SkinManager.Default.SkinNames)
                group.Items.Add(new GalleryItem { Caption = name, Tag = name, Checked = name == LookAndFeel.UserLookAndFeel.Default.ActiveSkinName });
            galleryItem.Gallery.Groups.Clear();
            galleryItem.Gallery.Groups.Add(group);
        }
    }
}
