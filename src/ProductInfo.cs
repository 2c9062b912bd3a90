/*
 * Keeps the selected product and setup kind in static fields and derives the display name and
 * resource prefix from the product on every read.
 */
using System.Windows;

namespace RemotePCShortcut
{
    public static class ProductInfo
    {
		/// <summary>
		/// Unset, it holds the enum's zero value, RemotePC; set it before XAML extensions read Name
		/// or Prefix.
		/// </summary>
		public static ProductTypeEnum ProductType;
		public static SetupTypeEnum SetupType;

        public static string Name => GetName();

        public static string Prefix => GetPrefix();

        private static string GetName()
        {
			switch(ProductType)
			{
				case ProductTypeEnum.RemotePC:
					return "RemotePC";
				case ProductTypeEnum.RemoteDesktop:
					return "RemoteDesktop";
				default:
					return "RemotePC";
			}
        }

        private static string GetPrefix()
        {
			switch(ProductType)
			{
				case ProductTypeEnum.RemotePC:
					return "RPC";
				case ProductTypeEnum.RemoteDesktop:
					return "RD";
				default:
					return "RPC";
			}
		}
    }
}
