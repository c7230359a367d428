/*
 * Exposes images embedded in the assembly as typed static properties. The ResourceManager property
 * builds one manager on first use for the resource set named "GalbeRel.Properties.Resources" in
 * this class's assembly, then reuses it. Each image property asks that manager for an entry by its
 * exact name, passing the culture held in Culture, and casts the result to Bitmap. Setting Culture
 * before reading an image changes which localized entry is looked up. Leaving it null defers to
 * the thread's current UI culture.
 */
namespace GalbeRel.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        /// <summary>
        /// Cached manager; stays null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture override shared by every image getter; null means the current UI culture decides
        /// the lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation: the manager is built once, and every later read returns that same
                // instance.
                if ((resourceMan == null)) {
                    // The base name must match the embedded resource set's full name. If it
                    // doesn't, this constructor still succeeds, and the failure surfaces as
                    // MissingManifestResourceException when an image is first requested.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GalbeRel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Assigning here affects all later image reads, not Bitmaps already returned.
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap arrowDown_20x20 {
            get {
                // The key string must match the entry name in the resource file exactly. A name
                // with no entry yields null, and the cast below then returns null instead of
                // throwing.
                object obj = ResourceManager.GetObject("arrowDown_20x20", resourceCulture);
                // A non-null entry of some other type would throw InvalidCastException here.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrowLeft_20x20 {
            get {
                object obj = ResourceManager.GetObject("arrowLeft_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrowRight_20x20 {
            get {
                object obj = ResourceManager.GetObject("arrowRight_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrowUp_20x20 {
            get {
                object obj = ResourceManager.GetObject("arrowUp_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Focus_20x20 {
            get {
                object obj = ResourceManager.GetObject("Focus_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Focus_Shutter_20x20 {
            get {
                object obj = ResourceManager.GetObject("Focus_Shutter_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mute_20x20 {
            get {
                object obj = ResourceManager.GetObject("mute_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each of the four one_finger getters reads its own entry; the numeric suffix is part of
        /// the key and must match it exactly.
        /// </summary>
        internal static System.Drawing.Bitmap one_finger {
            get {
                object obj = ResourceManager.GetObject("one_finger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap one_finger2 {
            get {
                object obj = ResourceManager.GetObject("one_finger2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap one_finger21 {
            get {
                object obj = ResourceManager.GetObject("one_finger21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap one_finger3 {
            get {
                object obj = ResourceManager.GetObject("one_finger3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap save_20x20 {
            get {
                object obj = ResourceManager.GetObject("save_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SetZero_20x20 {
            get {
                object obj = ResourceManager.GetObject("SetZero_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Shutter_20x20 {
            get {
                object obj = ResourceManager.GetObject("Shutter_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Stop_20x20 {
            get {
                object obj = ResourceManager.GetObject("Stop_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Like every getter here, this queries the manager on each read instead of keeping the
        /// Bitmap in a field.
        /// </summary>
        internal static System.Drawing.Bitmap toZero_20x20 {
            get {
                object obj = ResourceManager.GetObject("toZero_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
