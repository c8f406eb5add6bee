// Replaces DevExpress (LookAndFeel, UserSkins, Skins): skins are plain; the chosen name is kept.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public UserLookAndFeel ActiveLookAndFeel => this;
        public string SkinName { get; set; } = "DevExpress Style";
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins { public static void Register() { } }
    public static class OfficeSkins { public static void Register() { } }
}

namespace DevExpress.Skins { internal static class NamespaceOfDxCore { } }
