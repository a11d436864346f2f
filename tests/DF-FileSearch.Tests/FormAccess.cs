using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DF_FileSearch.Tests
{
    /// <summary>
    /// Reflection helpers shared by the form tests (use with
    /// <c>using static DF_FileSearch.Tests.FormAccess;</c>): private fields and methods are
    /// looked up on the object's type and then along its base classes.
    /// </summary>
    internal static class FormAccess
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        internal static FieldInfo FieldOf(Type t, string name)
        {
            for (Type type = t; type != null; type = type.BaseType)
            {
                FieldInfo fi = type.GetField(name, Any);
                if (fi != null) return fi;
            }
            throw new MissingFieldException(t.Name, name);
        }

        internal static object Field(object o, string name) { return FieldOf(o.GetType(), name).GetValue(o); }

        internal static T Get<T>(object o, string name) { return (T)Field(o, name); }

        /// <summary>
        /// Calls the method named <paramref name="method"/> taking args.Length parameters, preferring
        /// an overload whose parameter types fit the arguments.
        /// </summary>
        internal static object Call(object o, string method, params object[] args)
        {
            int count = args == null ? 0 : args.Length;
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo[] named = t.GetMethods(Any | BindingFlags.DeclaredOnly)
                    .Where(x => x.Name == method && x.GetParameters().Length == count).ToArray();
                MethodInfo m = named.FirstOrDefault(x => x.GetParameters()
                                   .Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b))
                               ?? named.FirstOrDefault();
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        internal static void SetText(Form f, string control, string text) { ((Control)Field(f, control)).Text = text; }

        /// <summary>A 120x90 JPEG (or the given bytes) named name in the binder folder, indexed in
        /// its DFData.db and given a thumbnail, as storing leaves a photo.</summary>
        internal static string AddPhoto(string folder, string name, byte[] jpeg = null)
        {
            string path = Path.Combine(folder, name);
            if (jpeg != null)
            {
                File.WriteAllBytes(path, jpeg);
            }
            else
            {
                using (var bmp = new Bitmap(120, 90))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.SteelBlue);
                    }
                    bmp.Save(path, ImageFormat.Jpeg);
                }
            }
            var dataFile = new DFDataFile();
            dataFile.DF_SQLDataFile_UpdateRuleFolder_InsertNewFile(false, folder, path);
            dataFile.DF_RuleFolder_CreateThumbnail(folder, path);
            return path;
        }

        /// <summary>Opens a list with openList and checks that the item itemText shows the red
        /// colour mark. The stand-in images beside the program are all white, so a red one is lent
        /// for the red mark meanwhile.</summary>
        internal static void AssertShowsRedMark(Func<ListView> openList, string itemText)
        {
            string mark = Path.Combine(Application.StartupPath, "Resources", "FileColor1W-255-0-0-16x16.bmp");
            byte[] kept = File.ReadAllBytes(mark);
            using (var bmp = new Bitmap(16, 16))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
                bmp.Save(mark, ImageFormat.Bmp);
            }
            try
            {
                ListView list = openList();
                ListViewItem item = list.Items.Cast<ListViewItem>().First(i => i.Text == itemText);
                Assert.InRange(item.ImageIndex, 0, list.SmallImageList.Images.Count - 1);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)list.SmallImageList.Images[item.ImageIndex]).GetPixel(8, 8).ToArgb());
            }
            finally
            {
                File.WriteAllBytes(mark, kept);
            }
        }
    }
}
