/*
 * XAML markup extension that loads an image under Resources named by the product prefix plus
 * Suffix; for RemotePC with Suffix "_logo.png" it loads Resources/RPC_logo.png.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace RemotePCShortcut
{
    public class ProductImageExtension : MarkupExtension
    {
        public string Suffix { get; set; }

        public ProductImageExtension(string suffix)
        {
            Suffix = suffix;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new BitmapImage(new Uri($"pack://application:,,,/Resources/{ProductInfo.Prefix}{Suffix}", UriKind.RelativeOrAbsolute));
        }
    }
}
