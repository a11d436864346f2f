/*
 * Adds to the partial form class a public nested enum of file kinds, numbered implicitly in
 * declaration order.
 */
using System.Windows.Forms;


namespace DF_FileSearch
{
    /// <summary>
    /// ファイル検索クラス
    /// </summary>
    public partial class V4_FormDF_FileSearch3 : Form
    {
        /// <summary>
        /// Being nested, code outside the form must name it as V4_FormDF_FileSearch3.DF_FileType.
        /// </summary>
        public enum DF_FileType
        {
            Word, Excel, PowerPoint,//0,1,2
            Image, PDF, CSV, HTML, Exe,//3,4,5,6,7
            Dll, FX, Other, AllType,//8,9,10,11
            DF //12
        }
    }
}
