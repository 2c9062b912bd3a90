/*
 * Product variants and installer setup kinds used by ProductInfo.
 */
namespace RemotePCShortcut
{
	public enum ProductTypeEnum
	{
		RemotePC,
		RemoteDesktop
	}

	public enum SetupTypeEnum
	{
		FullSuite,
		ViewerOnly,
		RegularHost,
		EntHost,
		Shortcut
	}
}
