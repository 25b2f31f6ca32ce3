/*
 * Converts between Image, Icon and byte arrays through in-memory streams. DeepCopyImage chains the
 * two image conversions to produce an Image that shares nothing with its input.
 */
using System;
using System.Drawing;
using System.Linq;
using System.IO;

namespace WinStartLibrary
{
	[System.Serializable]
	public static class Utility {

		public static System.Drawing.Image DeepCopyImage(System.Drawing.Image imageIn) {
		    return ByteArrayToImage(ImageToByteArray(imageIn));
		}
		//Convert Image to Byte[]
	    public static byte [] ImageToByteArray(System.Drawing.Image imageIn) {
		    System.IO.MemoryStream ms = new System.IO.MemoryStream();
		    // Saving in RawFormat keeps the image's own encoding, so the copy decodes back to the
		    // same format.
		    imageIn.Save(ms, imageIn.RawFormat);
		    return ms.ToArray();
        }

        //Convert Byte[] to Image
	    public static System.Drawing.Image ByteArrayToImage(byte [] byteArrayIn) {
		System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
		// The stream is left open because GDI+ reads from it for the lifetime of the returned
		// image.
		return System.Drawing.Image.FromStream(ms);
	    }
	    public static System.Drawing.Icon ByteArrayToIcon(byte [] byteArrayIn) {
		System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
		return new System.Drawing.Icon(ms);
	    }
	}
}
