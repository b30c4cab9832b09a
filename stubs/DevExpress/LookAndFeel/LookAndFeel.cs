// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): look-and-feel and skins. The
// chosen skin name is kept and listed; skins are not drawn.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        string skinName = "Default";
        public string SkinName
        {
            get { return skinName; }
            set { skinName = string.IsNullOrEmpty(value) ? "Default" : value; Skins.SkinManager.Default.Register(skinName); }
        }

        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    /// <summary>The form's component that sets the look-and-feel of the whole application.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        readonly List<string> names = new List<string> { "Default" };

        /// <summary>Skin names known to the program: the default and every one it has chosen.</summary>
        internal IList<string> Names { get { return names; } }
        internal void Register(string name) { if (!names.Contains(name)) names.Add(name); }

        /// <summary>Skinned form frames were asked for (kept; frames are not drawn).</summary>
        internal static bool FormSkinsEnabled;
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
    }
}
