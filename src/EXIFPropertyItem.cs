using System;
using System.Drawing.Imaging;
using System.Text;

namespace DF_FileSearch
{
    /// <summary>
    /// One EXIF property of a picture (PropertyItem) turned into text. ParsedString holds the
    /// value: ASCII entries such as Make (0x010F), Model (0x0110) and DateTime (0x0132) as their
    /// text, SHORT, LONG and RATIONAL entries as numbers.
    /// </summary>
    public class EXIFPropertyItem
    {
        public string ParsedString = "";

        public EXIFPropertyItem(PropertyItem propItem)
        {
            byte[] value = propItem.Value;
            if (value == null)
            {
                return;
            }
            switch (propItem.Type)
            {
                case 3:     // SHORT
                    ParsedString = BitConverter.ToUInt16(value, 0).ToString();
                    break;
                case 4:     // LONG
                    ParsedString = BitConverter.ToUInt32(value, 0).ToString();
                    break;
                case 5:     // RATIONAL
                    ParsedString = BitConverter.ToUInt32(value, 0).ToString() + "/" + BitConverter.ToUInt32(value, 4).ToString();
                    break;
                default:    // ASCII (2) and the rest: text up to the terminating null
                    ParsedString = Encoding.ASCII.GetString(value).TrimEnd('\0').Trim();
                    break;
            }
        }
    }
}
