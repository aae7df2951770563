/*
 * Registers a touch skin with the DevExpress default skin manager, loading its data from this
 * assembly.
 */
using DevExpress.Skins.Info;
using DevExpress.Skins;

namespace DevExpress.UserSkins {
    public class TouchSkins {
        public static void Register() {
            // Resources under the "SkinData." prefix in this assembly supply the skin.
            SkinManager.Default.RegisterSkin(new SkinBlobXmlCreator("Metropolis Dark 4 Touch", "SkinData.", typeof(TouchSkins).Assembly, null));
        }
    }
}
