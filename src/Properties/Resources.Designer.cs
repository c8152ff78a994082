using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace jalvaNor.Properties
{
    [CompilerGenerated]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("jalvaNor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap btn_add_140
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_add_140", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap btn_delete_140
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_delete_140", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap btn_excel_140
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_excel_140", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap btn_graph_140
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_graph_140", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap btn_init_140
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_init_140", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap btn_init1_140
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_init1_140", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap btn_save_140
        {
            get
            {
                object obj = ResourceManager.GetObject("btn_save_140", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap graph_square_f
        {
            get
            {
                object obj = ResourceManager.GetObject("graph_square_f", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap graph_square_g
        {
            get
            {
                object obj = ResourceManager.GetObject("graph_square_g", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap graph_square_g1
        {
            get
            {
                object obj = ResourceManager.GetObject("graph_square_g1", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap graph_square_m
        {
            get
            {
                object obj = ResourceManager.GetObject("graph_square_m", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Icon BRASADEX
        {
            get
            {
                object obj = ResourceManager.GetObject("BRASADEX", resourceCulture);
                return (Icon)obj;
            }
        }

        internal Resources()
        {
        }
    }
}
