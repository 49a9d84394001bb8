using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace OrangeNote.Utility {
  [System.Windows.Markup.MarkupExtensionReturnType(typeof(System.Windows.Controls.Image))]
  public class ImageLoaderExtension : System.Windows.Markup.MarkupExtension {
    private string imagePath;
    public double Width {
      get;
      set;
    }
    public double Height {
      get;
      set;
    }
    /// <summary>
    /// The path should begin with "/" so that it forms a valid pack URI after the authority.
    /// </summary>
    public ImageLoaderExtension(string imagePath) {
      this.imagePath = imagePath;
    }
    public override object ProvideValue(IServiceProvider serviceProvider) {
      // The Width and Height properties are not applied to the image; Stretch.None shows it at its
      // own size.
      return new Image() {
        Source = 
          (ImageSource)new System.Windows.Media.ImageSourceConverter().ConvertFrom(
            string.Format("pack://application:,,,{0}", imagePath)
            ),
        Stretch = System.Windows.Media.Stretch.None
      };
    }
  }
}
