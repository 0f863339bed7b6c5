// Stand-in for the "translation" class of the third-party EXIFextractor library (EXIFGraphics.EXIF),
// which is not served to this build. Written from EvleTor's calls (fmFileInfo.cs:
// `new translation()`, `(string)trans[37382]`): a Hashtable from EXIF/TIFF tag id (int) to a
// readable tag name, with the tag names of the EXIF and TIFF standards.
using System.Collections;

namespace EXIFGraphics.EXIF
{
    /// <summary>EXIF/TIFF tag id (int) to tag name.</summary>
    public class translation : Hashtable
    {
        public translation()
        {
            // TIFF (IFD0)
            Add(0x0100, "Image Width"); Add(0x0101, "Image Height"); Add(0x0102, "Bits Per Sample");
            Add(0x0103, "Compression"); Add(0x0106, "Photometric Interpretation");
            Add(0x010E, "Image Description"); Add(0x010F, "Equip Make"); Add(0x0110, "Equip Model");
            Add(0x0112, "Orientation"); Add(0x0115, "Samples Per Pixel");
            Add(0x011A, "X Resolution"); Add(0x011B, "Y Resolution"); Add(0x0128, "Resolution Unit");
            Add(0x0131, "Software"); Add(0x0132, "Date Time"); Add(0x013B, "Artist");
            Add(0x013E, "White Point"); Add(0x013F, "Primary Chromaticities");
            Add(0x0201, "JPEG Interchange Format"); Add(0x0202, "JPEG Interchange Format Length");
            Add(0x0211, "YCbCr Coefficients"); Add(0x0213, "YCbCr Positioning");
            Add(0x0214, "Reference Black White"); Add(0x8298, "Copyright");
            Add(0x8769, "Exif IFD Pointer"); Add(0x8825, "GPS IFD Pointer");
            // EXIF
            Add(0x829A, "Exposure Time"); Add(0x829D, "F-Number"); Add(0x8822, "Exposure Program");
            Add(0x8824, "Spectral Sensitivity"); Add(0x8827, "ISO Speed"); Add(0x9000, "Exif Version");
            Add(0x9003, "Date Time Original"); Add(0x9004, "Date Time Digitized");
            Add(0x9101, "Components Configuration"); Add(0x9102, "Compressed Bits Per Pixel");
            Add(0x9201, "Shutter Speed"); Add(0x9202, "Aperture"); Add(0x9203, "Brightness");
            Add(0x9204, "Exposure Bias"); Add(0x9205, "Max Aperture"); Add(0x9206, "Subject Distance");
            Add(0x9207, "Metering Mode"); Add(0x9208, "Light Source"); Add(0x9209, "Flash");
            Add(0x920A, "Focal Length"); Add(0x927C, "Maker Note"); Add(0x9286, "User Comment");
            Add(0x9290, "Sub-Sec Time"); Add(0x9291, "Sub-Sec Time Original");
            Add(0x9292, "Sub-Sec Time Digitized"); Add(0xA000, "FlashPix Version");
            Add(0xA001, "Color Space"); Add(0xA002, "Pixel X Dimension"); Add(0xA003, "Pixel Y Dimension");
            Add(0xA004, "Related Sound File"); Add(0xA005, "Interoperability IFD Pointer");
            Add(0xA20E, "Focal Plane X Resolution"); Add(0xA20F, "Focal Plane Y Resolution");
            Add(0xA210, "Focal Plane Resolution Unit"); Add(0xA215, "Exposure Index");
            Add(0xA217, "Sensing Method"); Add(0xA300, "File Source"); Add(0xA301, "Scene Type");
            Add(0xA401, "Custom Rendered"); Add(0xA402, "Exposure Mode"); Add(0xA403, "White Balance");
            Add(0xA404, "Digital Zoom Ratio"); Add(0xA405, "Focal Length In 35mm Film");
            Add(0xA406, "Scene Capture Type"); Add(0xA407, "Gain Control"); Add(0xA408, "Contrast");
            Add(0xA409, "Saturation"); Add(0xA40A, "Sharpness"); Add(0xA40C, "Subject Distance Range");
            Add(0xA420, "Image Unique ID"); Add(0xA430, "Camera Owner Name");
            Add(0xA431, "Body Serial Number"); Add(0xA433, "Lens Make"); Add(0xA434, "Lens Model");
            // GPS
            Add(0x0000, "GPS Version ID"); Add(0x0001, "GPS Latitude Ref"); Add(0x0002, "GPS Latitude");
            Add(0x0003, "GPS Longitude Ref"); Add(0x0004, "GPS Longitude"); Add(0x0005, "GPS Altitude Ref");
            Add(0x0006, "GPS Altitude"); Add(0x0007, "GPS Time Stamp"); Add(0x0012, "GPS Map Datum");
            Add(0x001D, "GPS Date Stamp");
        }
    }
}
