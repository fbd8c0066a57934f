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
			// Returns the same list instance that Session_Start and Session_End change.
			get {
				return Global._sessions;
			}
		}
		
		/// <summary>Handles the start event of the Application control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Application_Start(object sender, EventArgs e) {
		}
		
		/// <summary>Handles the start event of the Session control.</summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void Session_Start(object sender, EventArgs e) {
			// A session ID that starts twice is added twice.
			lock (padlock) {
				Global._sessions.Add(Session.SessionID);
			}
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
			Help.SendErrorToText(DB.GetString(1131007), DB.GetString(1131020) + exc.Message);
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
