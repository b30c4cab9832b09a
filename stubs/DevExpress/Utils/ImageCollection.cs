// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): an image list that keeps its
// images by index and key. The designer's streamed image data is kept, not decoded; a slot with
// no image is blank (null).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>The designer's serialized image data; accepted and kept.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList Images { get; } = new ImageList();

        /// <summary>The image at an index, or null when there is none.</summary>
        internal Image this[int index] { get { return Images[index]; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public class ImageList
        {
            readonly List<Image> images = new List<Image>();
            readonly List<string> keys = new List<string>();

            public int Count { get { return images.Count; } }

            public Image this[int index]
            {
                get { return index >= 0 && index < images.Count ? images[index] : null; }
            }

            public void SetKeyName(int index, string name)
            {
                while (images.Count <= index) { images.Add(null); keys.Add(""); }
                keys[index] = name;
            }
        }
    }

    /// <summary>Finds an image in an image source (ImageCollection or a WinForms ImageList).</summary>
    internal static class ImageSource
    {
        public static Image Get(object list, int index)
        {
            if (index < 0 || list == null) return null;
            var ic = list as ImageCollection;
            if (ic != null) return ic[index];
            var il = list as System.Windows.Forms.ImageList;
            if (il != null && index < il.Images.Count) return il.Images[index];
            return null;
        }
    }
}
