/*
 * XAML markup extension that returns a localized resource string with ProductInfo.Name substituted
 * for its {0} placeholder.
 */
using System;
using System.Windows.Markup;

namespace RemotePCShortcut
{
    public class ProdnameExtension : MarkupExtension
    {
        public string Key { get; }

        public ProdnameExtension(string key)
        {
            Key = key;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Because + binds tighter than ??, a missing key yields the whole marker !!Key!!,
            // which still passes through Format.
            return string.Format(Properties.strings.ResourceManager.GetString(Key) ?? "!!" + Key + "!!", ProductInfo.Name);
        }
    }
}
