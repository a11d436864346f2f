/*
 * Defines a nested enum of file categories with explicit values from zero to eleven.
 */
using System.Windows.Forms;

namespace DF_FileSearch
{
    public partial class V5_FormDF_ImageSearch3 : Form
    {
        public enum DF_FileType
        {
            Word = 0,
            Excel = 1,
            PowerPoint = 2,
            Image = 3,
            PDF = 4,
            CSV = 5,
            HTML = 6,
            Exe = 7,
            Dll = 8,
            /// <summary>
            /// AllType is 11, the highest value.
            /// </summary>
            FX = 9, Other = 10, AllType = 11
        };

    }

}
