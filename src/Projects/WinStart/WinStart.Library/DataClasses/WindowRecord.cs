/*
 * Stores a window name with integer Top, Left, Width and Height as a serializable record, with
 * setters that accept any int, including negative or zero sizes.
 */
using System;

namespace WinStartLibrary
{
    [Serializable]
    public class WindowRecord
    {
        private string windowName;
        private int top;
        private int left;
        private int width;
        private int height;

        /// <summary>
        /// Name starts null and all four numbers start 0.
        /// </summary>
        public WindowRecord()
        {

        }

        public string WindowName
        {
            get {return windowName;}
            set { windowName = value; }
        }

        public int Top
        {
            get { return top; }
            set { top = value; }
        }

        public int Left
        {
            get { return left; }
            set { left = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }
    }
}
