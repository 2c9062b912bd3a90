/*
 * Lazily created shared instance using double-checked locking: a lock-free null check, then a
 * repeat check under the lock so only one thread constructs it.
 */
namespace RemotePCShortcut
{
	internal class SetupProductTypeMapping
	{
		private static object _lockSetupProductTypeMappingObject = new object();
		private static SetupProductTypeMapping instance = null;

		public static SetupProductTypeMapping GetInstance
		{
			get
			{
				if(instance == null)
				{
					lock(_lockSetupProductTypeMappingObject)
					{
						if(instance == null)
						{
							instance = new SetupProductTypeMapping();
						}
					}
				}

				return instance;
			}
		}
	}
}
