/*
 * Holds a product image, a button position and three button-state images, and can copy them so
 * that the copy owns separate Image objects.
 */
using System;
using System.Drawing;

namespace WinStartLibrary
{
	[System.Serializable]
	public class ProductImageRecord {
        public ProductImageRecord(ProductImageRecord obj)
        {
            // Each image is copied by re-encoding it through Utility.DeepCopyImage, so disposing a
            // source image leaves the copy's image usable. Null images stay null.
            if (obj.ProductImage != null)
            {
                this.ProductImage = Utility.DeepCopyImage(obj.ProductImage);
            }
            // Point is a struct, so ButtonPos is copied by value.
            this.ManualBtnPos = obj.ManualBtnPos;
            this.ButtonPos = obj.ButtonPos;

            if (obj.DefaultButtonImage != null)
            {
                this.DefaultButtonImage = Utility.DeepCopyImage(obj.DefaultButtonImage);
            }
            if (obj.MouseOverButtonImage != null)
            {
                this.MouseOverButtonImage = Utility.DeepCopyImage(obj.MouseOverButtonImage);
            }
            if (obj.PressedButtonImage != null)
            {
                this.PressedButtonImage = Utility.DeepCopyImage(obj.PressedButtonImage);
            }
        }
        public ProductImageRecord()
        {
        }
        public System.Drawing.Image ProductImage;
        public bool ManualBtnPos;
        public System.Drawing.Point ButtonPos;

        public System.Drawing.Image DefaultButtonImage;
        public System.Drawing.Image MouseOverButtonImage;
        public System.Drawing.Image PressedButtonImage;
    }

}
