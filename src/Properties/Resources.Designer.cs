//------------------------------------------------------------------------------
// Strongly-typed resource class for Properties/Resources.resx.
// The art itself is missing: every picture, cursor and the icon is a blank placeholder (src/Resources).
//------------------------------------------------------------------------------

namespace AlphaJuno.Properties {

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("AlphaJuno.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _4 {
            get {
                object obj = ResourceManager.GetObject("_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _8 {
            get {
                object obj = ResourceManager.GetObject("_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _16 {
            get {
                object obj = ResourceManager.GetObject("_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _32 {
            get {
                object obj = ResourceManager.GetObject("_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Off {
            get {
                object obj = ResourceManager.GetObject("Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pulse1 {
            get {
                object obj = ResourceManager.GetObject("Pulse1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pulse2 {
            get {
                object obj = ResourceManager.GetObject("Pulse2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Pulse3 {
            get {
                object obj = ResourceManager.GetObject("Pulse3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Saw1b {
            get {
                object obj = ResourceManager.GetObject("Saw1b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Saw2b {
            get {
                object obj = ResourceManager.GetObject("Saw2b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Saw3b {
            get {
                object obj = ResourceManager.GetObject("Saw3b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Saw4b {
            get {
                object obj = ResourceManager.GetObject("Saw4b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Saw5 {
            get {
                object obj = ResourceManager.GetObject("Saw5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sub0 {
            get {
                object obj = ResourceManager.GetObject("Sub0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sub1 {
            get {
                object obj = ResourceManager.GetObject("Sub1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sub2 {
            get {
                object obj = ResourceManager.GetObject("Sub2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sub3 {
            get {
                object obj = ResourceManager.GetObject("Sub3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sub4 {
            get {
                object obj = ResourceManager.GetObject("Sub4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sub5 {
            get {
                object obj = ResourceManager.GetObject("Sub5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Env {
            get {
                object obj = ResourceManager.GetObject("Env", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EnvInv {
            get {
                object obj = ResourceManager.GetObject("EnvInv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DEnv {
            get {
                object obj = ResourceManager.GetObject("DEnv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DEnvInv {
            get {
                object obj = ResourceManager.GetObject("DEnvInv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap GT {
            get {
                object obj = ResourceManager.GetObject("GT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DGT {
            get {
                object obj = ResourceManager.GetObject("DGT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dyn {
            get {
                object obj = ResourceManager.GetObject("Dyn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap poly {
            get {
                object obj = ResourceManager.GetObject("poly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cm {
            get {
                object obj = ResourceManager.GetObject("cm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap mono {
            get {
                object obj = ResourceManager.GetObject("mono", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnMinus {
            get {
                object obj = ResourceManager.GetObject("BtnMinus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnPlus {
            get {
                object obj = ResourceManager.GetObject("BtnPlus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnRandomAll2 {
            get {
                object obj = ResourceManager.GetObject("BtnRandomAll2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnSendtoBank {
            get {
                object obj = ResourceManager.GetObject("BtnSendtoBank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnSend2 {
            get {
                object obj = ResourceManager.GetObject("BtnSend2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnSave2 {
            get {
                object obj = ResourceManager.GetObject("BtnSave2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnLoad2 {
            get {
                object obj = ResourceManager.GetObject("BtnLoad2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnNamestoPatchBank {
            get {
                object obj = ResourceManager.GetObject("BtnNamestoPatchBank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnRecv2 {
            get {
                object obj = ResourceManager.GetObject("BtnRecv2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnSave {
            get {
                object obj = ResourceManager.GetObject("BtnSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnRecv {
            get {
                object obj = ResourceManager.GetObject("BtnRecv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnSend {
            get {
                object obj = ResourceManager.GetObject("BtnSend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnLoad {
            get {
                object obj = ResourceManager.GetObject("BtnLoad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BtnFolder {
            get {
                object obj = ResourceManager.GetObject("BtnFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo264 {
            get {
                object obj = ResourceManager.GetObject("logo264", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] cursorinsert {
            get {
                object obj = ResourceManager.GetObject("cursorinsert", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] cursorreplace {
            get {
                object obj = ResourceManager.GetObject("cursorreplace", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] cursorscroll {
            get {
                object obj = ResourceManager.GetObject("cursorscroll", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] cursorswap {
            get {
                object obj = ResourceManager.GetObject("cursorswap", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
