namespace TimeWork {
	/// <summary>
	/// این است Designer مربوط به کلاس main_app
	///</summary>
	public partial class main_app {
		
		/// <summary>
		/// کنترل main_head.
		/// </summary>
		protected global::System.Web.UI.HtmlControls.HtmlHead main_head;
	}
}
