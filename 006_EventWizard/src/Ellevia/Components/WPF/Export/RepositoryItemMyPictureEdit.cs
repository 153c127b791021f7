/*
 * Registers a custom DevExpress picture editor under the name "MyPictureEdit" and makes it draw
 * cell values as image bricks when a grid is printed or exported. The static constructors of both
 * the repository item and the nested editor call Register, so the first use of either type adds
 * the registration. GetBrick decodes the cell's byte array into a bitmap and sizes the brick from
 * the image. Undecodable values yield an empty brick.
 */
#region Using
using System;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Drawing;
using Ellevia.Components.WPF.Export;
using System.IO;
#endregion
namespace Ellevia.Components.WPF.Export
{
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.ViewInfo;
  using DevExpress.XtraEditors.Drawing;
  using DevExpress.XtraPrinting.Conversion;
  using DevExpress.XtraPrinting.Drawing;
  using Ellevia.Components.WPF;

  [UserRepositoryItem("Register")]
  public class RepositoryItemMyPictureEdit : DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit
  {
    internal const string EditorName = "MyPictureEdit";

    static RepositoryItemMyPictureEdit()
    {
      Register();
    }

    /// <summary>
    /// The printing system and the brick graphics it backs are kept per repository item and reused
    /// for every cell this item draws.
    /// </summary>
    PrintingSystem printingSystem = new PrintingSystem();
    BrickGraphics brickGraphics;

    public RepositoryItemMyPictureEdit() { }

    public static void Register()
    {
      // The editor name, editor type and repository item type tie MyPictureEdit and this class
      // together, and DevExpress looks them up by EditorName.
      EditorRegistrationInfo.Default.Editors.Add(
        new EditorClassInfo(EditorName, typeof(MyPictureEdit),
        typeof(RepositoryItemMyPictureEdit), typeof(BaseEditViewInfo),
        new BaseEditPainter(), true, null));
    }

    public override string EditorTypeName
    {
      get { return EditorName; }
    }

    /// <summary>
    /// A missing or undecodable value returns an empty ImageBrick, so the cell prints blank and
    /// nothing is thrown.
    /// </summary>
    public override IVisualBrick GetBrick(PrintCellHelperInfo info)
    {
      if (brickGraphics == null)
      {
        brickGraphics = new BrickGraphics(printingSystem);
      }

      ImageBrick brick = new ImageBrick();
      Image drawImage = null;
      if (info.EditValue != null)
      {
        try
        {
          // A value that is not a byte array becomes null here. The exception that follows is
          // swallowed, and drawImage stays null.
          drawImage = GetBitmapFromByteArray(info.EditValue as byte[]);
        }
        catch (Exception) { }
        if (drawImage != null)
        {
          printingSystem.Begin();

          int height;
          int width;

          if (drawImage != null)
          {
            // A zero dimension is replaced by 100 independently. An image 0 wide and 50 high gives
            // a 100 by 50 rectangle.
            height = drawImage.Height > 0 ? drawImage.Height : 100;
            width = drawImage.Width > 0 ? drawImage.Width : 100;
          }
          else
          {
            height = 100;
            width = 100;
          }

          RectangleF rect = new RectangleF(new Point(0, 0), new SizeF(width, height));
          brickGraphics.Modifier = BrickModifier.MarginalHeader;
          // The image is zoomed into the rectangle, keeping its own resolution, with a white
          // border on every side.
          brick = brickGraphics.DrawImage(drawImage, rect, BorderSide.All, Color.White);
          brick.UseImageResolution = true;
          brick.SizeMode = ImageSizeMode.ZoomImage;

          printingSystem.End();
        }
      }
      return brick;
    }

    public class MyPictureEdit : DevExpress.XtraEditors.PictureEdit
    {
      static MyPictureEdit()
      {
        RepositoryItemMyPictureEdit.Register();
      }

      public MyPictureEdit() { }

      public override string EditorTypeName
      {
        get
        {
          return RepositoryItemMyPictureEdit.EditorName;
        }
      }


    }

    public Bitmap GetBitmapFromByteArray(byte[] arr)
    {
      // The result is null when the decoded image is not a Bitmap, for example a metafile.
      return Image.FromStream(new MemoryStream(arr)) as Bitmap;
    }
  }
}
