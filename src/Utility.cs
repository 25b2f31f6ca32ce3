using System;
using System.Drawing;
using System.Linq;
using System.IO;

namespace WinStartLibrary
{
	[System.Serializable]
	public static class Utility {

		public static System.Drawing.Image DeepCopyImage(System.Drawing.Image imageIn) {
		    byte [] tempImageBytes = null;
		    tempImageBytes = ImageToByteArray(imageIn);
            System.Drawing.Image tempImage = ByteArrayToImage( tempImageBytes);
		    return tempImage;
		}
		//Convert Image to Byte[]
	    public static byte [] ImageToByteArray(System.Drawing.Image imageIn) {
		    System.IO.MemoryStream ms = null;
		    ms = new System.IO.MemoryStream();
		    imageIn.Save(ms, imageIn.RawFormat);
		    return ms.ToArray();
        }

        //Convert Byte[] to Image
	    public static System.Drawing.Image ByteArrayToImage(byte [] byteArrayIn) {
		System.Drawing.Image returnImage;
		System.IO.MemoryStream ms = null;
		returnImage = null;

		ms = new System.IO.MemoryStream(byteArrayIn);
		returnImage = System.Drawing.Image.FromStream(ms);
		return returnImage;
	    }
	    public static System.Drawing.Icon ByteArrayToIcon(byte [] byteArrayIn) {
		System.Drawing.Icon returnIcon;
		System.IO.MemoryStream ms = null;
		returnIcon = null;

		ms = new System.IO.MemoryStream(byteArrayIn);
		returnIcon = new System.Drawing.Icon(ms);
		return returnIcon;
	    }
	}
}
