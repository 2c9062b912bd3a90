/*
 * Holds the names of cross-process signals in one shared object; each name joins the Global\
 * prefix, the application-wide App.PrefixForGlobalEvents and a fixed suffix. Callers reach the
 * names through GetInstance, which creates the object on first use, so the names are computed
 * once, at that moment, and the prefix must be set beforehand.
 */
namespace RemotePCShortcut
{
	internal class PredefinedGlobalEvents
	{
		private static object _lockPredefinedGlobalEventsObject = new object();
		private static PredefinedGlobalEvents instance = null;

		public static PredefinedGlobalEvents GetInstance
		{
			get
			{
				// Fast path: once the instance exists, reads return it without taking the lock.
				if(instance == null)
				{
					lock(_lockPredefinedGlobalEventsObject)
					{
						// Checked again inside the lock because another thread may have created
						// the instance while this one waited; without it two instances could be
						// built.
						if(instance == null)
						{
							instance = new PredefinedGlobalEvents();
						}
					}
				}

				return instance;
			}
		}

		/// <summary>
		/// These initializers run when the single instance is constructed, so a later change to
		/// App.PrefixForGlobalEvents is not reflected here. In Windows kernel-object names, the
		/// Global\ prefix selects the namespace shared by all sessions.
		/// </summary>
		public string EVENT_CHANGE_DARK_LIGHT_THEME = $"Global\\{App.PrefixForGlobalEvents}ChangeTheme";
		public string EVENT_SHORTCUT_NO_INTERNET = $"Global\\{App.PrefixForGlobalEvents}ShortcutNoInternet";
		public string EVENT_MUTEX_SHORTCUT = $"Global\\{App.PrefixForGlobalEvents}Shortcut_";
		public string EVENT_START_SHORTCUT = $"Global\\{App.PrefixForGlobalEvents}StartShortcut";
		public string EVENT_CLOSE_SHORTCUT = $"Global\\{App.PrefixForGlobalEvents}CloseShortut";
		public string EVENT_START_CONNECTING = $"Global\\{App.PrefixForGlobalEvents}StartConnecting";
		public string EVENT_OFFLINE_SHORTCUT = $"Global\\{App.PrefixForGlobalEvents}OfflineShortcut";
		public string EVENT_CONNECTION_EXIST = $"Global\\{App.PrefixForGlobalEvents}Connectionexist";
		public string EVENT_CONNECTING = $"Global\\{App.PrefixForGlobalEvents}Connecting";
		public string EVENT_AUTHENTICATING = $"Global\\{App.PrefixForGlobalEvents}Authenticating";
		public string EVENT_AUTHENTICATED = $"Global\\{App.PrefixForGlobalEvents}Authenticated";
		public string EVENT_AUTHENTICATION_CANCELLED = $"Global\\{App.PrefixForGlobalEvents}AuthenticationCancelled";
		public string EVENT_FT_CONNECTION_DENIED = $"Global\\{App.PrefixForGlobalEvents}FTConnectionDenied";
		public string EVENT_FT_BLOCKED = $"Global\\{App.PrefixForGlobalEvents}FTBlocked";
		public string EVENT_CONNECTION_IN_PROGRESS = $"Global\\{App.PrefixForGlobalEvents}ConnectionInProgress";
		public string EVENT_CONNECTION_DENIED = $"Global\\{App.PrefixForGlobalEvents}ConnectionDenied";
		public string EVENT_CONCURRENT_DISABLE = $"Global\\{App.PrefixForGlobalEvents}ConcurrentDisable";
		public string EVENT_WAITING_FOR_THE_PERMISSION = $"Global\\{App.PrefixForGlobalEvents}WaitingforthePermission";
		public string EVENT_WAITING_FOR_THE_DECLINE = $"Global\\{App.PrefixForGlobalEvents}WaitingfortheDecline";
		public string EVENT_NO_HOST = $"Global\\{App.PrefixForGlobalEvents}NoHost";
		public string EVENT_HOST_NOT_IN_LOGGED_IN_ACCOUNT = $"Global\\{App.PrefixForGlobalEvents}HostNotInLoggedInAccount";
		public string EVENT_AUTO_CONNECT = $"Global\\{App.PrefixForGlobalEvents}AutoConnect";
		public string EVENT_POPUP_WINDOW_HIDE = $"Global\\{App.PrefixForGlobalEvents}PopupWindowHide";
		public string EVENT_LOGOUT_FORCERT_ERROR = $"Global\\{App.PrefixForGlobalEvents}LogoutforcertError";
		public string EVENT_CANCEL_CONNECTION = $"Global\\{App.PrefixForGlobalEvents}CancelConnection";
	}
}
