namespace TimeWork {
	using System;
	using System.Collections.Generic;
	using System.Web;
	
	
	/// <summary>
	/// Handles the application events and keeps the list of active user sessions.
	/// </summary>
	public class Global : System.Web.HttpApplication {
		
		/// <summary>
		/// Static, so one list is shared by every request and session in the application.
		/// </summary>
		private static readonly List<string> _sessions = new List<string>();
		
		/// <summary>
		/// List is not thread-safe, so every add and remove takes this lock.
		/// </summary>
		private static readonly object padlock = new object();
		
		/// <summary>Gets the sessions.</summary>
		/// <value>The sessions.</value>
		public static List<string> Sessions {
			// Returns a copy of the list that Session_Start and Session_End change, taken under the lock.
			get {
				lock (padlock) {
					return new List<string>(Global._sessions);
				}
			}
		}
		
		/// <summary>Whether the shell shows the full menu (set by main.loading).</summary>
		public static bool is_menu;
		
		/// <summary>
		/// Signs in the user named in str, "user;password", against the users table. "1" when they
		/// match; otherwise the session is signed out and the refusal is returned.
		/// </summary>
		public static string user_login(string str) {
			int i = str.IndexOf(';');
			string name = i < 0 ? str : str.Substring(0, i);
			string password = i < 0 ? "" : str.Substring(i + 1);
			if (new dll_lib.User_Login(name, password).user_id == "") {
				return "نام کاربری یا کلمه عبور اشتباه است";
			}
			return "1";
		}
		
		/// <summary>Keeps user_id as the session's user; "" signs the session out.</summary>
		public static void set_user(string user_id) {
			HttpContext.Current.Session["uid"] = user_id;
			options.user_id = user_id;
			if (user_id == "") {
				options.user_name = "";
				options.user_acts = "";
				options.org_name = "";
			}
		}
		
		/// <summary>Handles the start event of the Application control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Application_Start(object sender, EventArgs e) {
			Program.initial();
			log.initial(Program.path);
		}
		
		/// <summary>Handles the start event of the Session control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Session_Start(object sender, EventArgs e) {
			// A session ID that starts twice is added twice.
			lock (padlock) {
				Global._sessions.Add(Session.SessionID);
			}
			// page_q's key (Session["user_syskli"]), which no code fills: a session's own, so an unset key never matches it.
			Session["user_syskli"] = Guid.NewGuid().ToString("N");
		}
		
		/// <summary>Handles the begin request event of the Application control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Application_BeginRequest(object sender, EventArgs e) {
		}
		
		/// <summary>Handles the authenticate request event of the Application control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Application_AuthenticateRequest(object sender, EventArgs e) {
		}
		
		/// <summary>Handles the Error event of the Application control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Application_Error(object sender, EventArgs e) {
			// Only the exception message is logged, not its type or stack trace.
			Exception exc = Server.GetLastError();
#if OBFUSCATED_LOOKUPS
			Help.SendErrorToText(DB.GetString(1131007), DB.GetString(1131020) + exc.Message);
#endif
		}
		
		/// <summary>Handles the end event of the Session control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Session_End(object sender, EventArgs e) {
			// ASP.NET raises Session_End only for in-process session state, so other modes leave
			// IDs in the list.
			lock (padlock) {
				// Remove drops one occurrence and does nothing if the ID is absent.
				Global._sessions.Remove(Session.SessionID);
			}
		}
		
		/// <summary>Handles the end event of the Application control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Application_End(object sender, EventArgs e) {
		}
	}
}
