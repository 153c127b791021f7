/*
 * Supplies a DevExpress picture editor whose printed and exported cells show images decoded from
 * byte-array values. Static constructors call Register, which records the editor name with the
 * editor class, this repository item, a view info and a painter. GetBrick turns one cell's value
 * into an ImageBrick, drawing through a BrickGraphics that is created on first use over this
 * item's own PrintingSystem. Values that cannot be decoded produce an empty ImageBrick instead of
 * an error.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.IO;
using DevExpress.XtraEditors.Drawing;

namespace Ellevia.Components.WPF.Export
{
    /// <summary>
    /// The attribute names the static method that DevExpress calls to register this item.
    /// </summary>
    [UserRepositoryItem("Register")]
    public class RepositoryItemMyPictureEdit : RepositoryItemPictureEdit
    {
        internal const string EditorName = "MyPictureEdit";

        static RepositoryItemMyPictureEdit()
        {
            Register();
        }
        public RepositoryItemMyPictureEdit() { }
        PrintingSystem printingSystem = new PrintingSystem();
       
        public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(MyPictureEdit), typeof(RepositoryItemMyPictureEdit), 
                typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }
        /// <summary>
        /// Must equal the name passed to Register, and MyPictureEdit returns the same literal, so
        /// the item and the editor stay paired.
        /// </summary>
        public override string EditorTypeName
        {
            get { return EditorName; }
        }

        BrickGraphics brickGraphics;

        public override IVisualBrick GetBrick(PrintCellHelperInfo info)
        {
            if (brickGraphics == null)
            {
                brickGraphics = new BrickGraphics(printingSystem);
            }
            ImageBrick ib = new ImageBrick();
            Image image = null;
            // A value that is not a byte[] becomes null through the as-cast. new
            // MemoryStream(null) then throws, the catch swallows it, and an empty ImageBrick is
            // returned. Bytes that do not decode fail the same way.
            if (info.EditValue != null)
            {
                try
                {
                    image = GetBitmapFromByteArray(info.EditValue as byte[]);
                }
                catch (Exception ex)
                {

                }
                if (image != null)
                {
                    printingSystem.Begin();
                    int height;
                    int width;
                    if (image != null)
                    {
                        // Sizes that are not positive fall back to 100. For example, a 640x480
                        // image gives a 640x480 rectangle at the origin.
                        if (image.Height > 0)
                        {
                            height = image.Height;
                        }
                        else
                        {
                            height = 100;
                        }
                        
                        if (image.Width>0)
                        {
                            width = image.Width;
                        }
                        else
                        {
                            width = 100;
                        }
                       
                    }
                    else
                    {
                        height = 100;
                        width = 100;
                    }

                    RectangleF r = new RectangleF(new Point(0, 0), new SizeF(width, height));
                    brickGraphics.Modifier = BrickModifier.Detail;
                    // The image is drawn with borders on all sides on white. ZoomImage then scales
                    // it to fit the brick and keeps its aspect ratio.
                    ib = brickGraphics.DrawImage(image, r, BorderSide.All, System.Drawing.Color.White); 
                    ib.UseImageResolution = true;
                    ib.SizeMode = ImageSizeMode.ZoomImage;
                    printingSystem.End();
                }
            }
            return ib;  
        }

        /// <summary>
        /// Returns null when the decoded image is not a Bitmap, such as a metafile. The stream
        /// stays open because GDI+ reads from it for the lifetime of the image.
        /// </summary>
        public Bitmap GetBitmapFromByteArray(byte[] arr)
        {
            return System.Drawing.Image.FromStream(new MemoryStream(arr)) as Bitmap;
        }

        /// <summary>
        /// Nested editor class; its static constructor also calls Register, so registration happens
        /// whichever of the two types is used first.
        /// </summary>
        public class MyPictureEdit : PictureEdit
        {
            static MyPictureEdit()
            {
                Register();
            }

            public MyPictureEdit() : base() { }
            public override string EditorTypeName
            {
                get { return "MyPictureEdit"; }
            }
        }
    }
}
