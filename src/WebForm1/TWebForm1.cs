/*
 * Renders a diagnostic page that writes details of the current request as plain lines inside a
 * code element. Page_Load is attached to the Load event during OnInit. It emits three sections:
 * server and path data, request data including every header and parameter, and browser
 * capabilities. Most values pass through HtmlEncode before being written. The class constructor
 * initializes the WebForm1 unit, and a nested metaclass singleton can create page instances.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace WebForm1
{
	/// <summary>
	/// Description of TWebForm1.
	/// </summary>
	[global::Borland.Delphi.TUnitName("WebForm1")]
	public class TWebForm1 : System.Web.UI.Page
	{
		#region  Windows Form Designer generated code
		
		/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);

        }
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
			int i;
			int J;
			int K;
			System.Collections.Specialized.NameValueCollection Collection;
			string[] Keys;

			// Everything below goes into one code element, so lines are separated by explicit br
			// tags.
			Response.Write("<code>");

			Response.Write("ИНФОРМАЦИЯ О СЕРВЕРЕ: " + "<br>");
			Response.Write(System.String.Format("ApplicationPath: {0} " + "<br>", Request.ApplicationPath));
			Response.Write(System.String.Format("CurrentExetutionFilePath: {0} " + "<br>", HttpUtility.HtmlEncode(Request.CurrentExecutionFilePath)));
			Response.Write(System.String.Format("FilePath: {0} " + "<br>", HttpUtility.HtmlEncode(Request.FilePath)));
			Response.Write(System.String.Format("PathInfo: {0} " + "<br>", HttpUtility.HtmlEncode(Request.PathInfo)));
			Response.Write(System.String.Format("Path: {0} " + "<br>", HttpUtility.HtmlEncode(Request.Path)));
			Response.Write(System.String.Format("PhysicalPath: {0} " + "<br>", HttpUtility.HtmlEncode(Request.PhysicalPath)));
			Response.Write(System.String.Format("PhysicalApplicationPath: {0} " + "<br>", Request.PhysicalApplicationPath));
			Response.Write(System.String.Format("UserHostAddress: {0} " + "<br>", Request.UserHostAddress));
			Response.Write(System.String.Format("UserHostName: {0} " + "<br>", HttpUtility.HtmlEncode(Request.UserHostName)));

			Response.Write("<br>");
			Response.Write("ИНФОРМАЦИЯ О ЗАПРОСЕ: " + "<br>");
			Response.Write(System.String.Format("QueryString: {0}" + "<br>", HttpUtility.HtmlEncode(Request.QueryString.ToString())));
			// A missing Name or State key yields null, which String.Format prints as an empty
			// value.
			Response.Write(System.String.Format("QueryString 'Name': {0}" + "<br>", HttpUtility.HtmlEncode(Request.QueryString["Name"])));
			Response.Write(System.String.Format("QueryString 'State': {0}" + "<br>", HttpUtility.HtmlEncode(Request.QueryString["State"])));
			Response.Write(System.String.Format("HTTPMethod: {0} " + "<br>", HttpUtility.HtmlEncode(Request.HttpMethod)));

			Response.Write("Headers:" + "<br>");
			Collection = Request.Headers;
			Keys = Collection.AllKeys;
			K = 0;
			// J holds the last index, or -1 when there are no keys or AllKeys is null, so the
			// guard below skips the loop for an empty collection.
			J = (Keys != null? Keys.Length : 0) - 1;
			if (J >= K)
			{
				i = K;
				// J is raised to the key count so the do-while stops after the last index. With 3
				// headers, J goes from 2 to 3 and i runs 0, 1, 2.
				J++;
				do {
					// The value is looked up again by name. For a header sent more than once,
					// NameValueCollection joins the values with commas.
					Response.Write(System.String.Format("    {0} : {1} " + "<br>", HttpUtility.HtmlEncode(Keys[i]), HttpUtility.HtmlEncode(Request.Headers[Keys[i]])));
					i++;
				} while (i != J);
			}

			Response.Write("<br>");
			Response.Write("Params:" + "<br>");
			// Request.Params merges query string, form, cookie and server variable entries, and
			// the same counting loop walks its keys.
			Collection = Request.Params;
			Keys = Collection.AllKeys;
			K = 0;
			J = (Keys != null? Keys.Length : 0) - 1;
			if (J >= K)
			{
				i = K;
				J++;
				do {
					Response.Write(System.String.Format("    {0} : {1} " + "<br>", HttpUtility.HtmlEncode(Keys[i]), HttpUtility.HtmlEncode(Request.Params[Keys[i]])));
					i++;
				} while (i != J);
			}

			Response.Write("<br>");
			Response.Write("ИНФОРМАЦИЯ О БРАУЗЕРЕ:" + "<br>");
			Response.Write(System.String.Format("Type: {0}" + "<br>", HttpUtility.HtmlEncode(Request.Browser.Type.ToString())));
			Response.Write(System.String.Format("Version: {0}" + "<br>", HttpUtility.HtmlEncode(Request.Browser.Version)));
			Response.Write(System.String.Format("ClrVersion: {0}" + "<br>", Request.Browser.ClrVersion.ToString()));
			Response.Write(System.String.Format("Platform: {0}" + "<br>", HttpUtility.HtmlEncode(Request.Browser.Platform)));
			Response.Write(System.String.Format("Frames: {0}" + "<br>", Request.Browser.Frames.ToString()));

			Response.Write("</code>");
		}

		/// <summary>
		/// InitializeComponent must run before base.OnInit, so Page_Load is attached before the
		/// Load event is raised later in the page life cycle.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
            base.OnInit(e);
        }
		
		/// <summary>
		/// Initializes the WebForm1 unit before the page type is first used.
		/// </summary>
		static TWebForm1()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::WebForm1.Units.WebForm1).TypeHandle);
		}
		
		public TWebForm1()
		{
		}
		
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[CLSCompliant(false)]
		public class WebForm1MetaClass : global::Borland.Delphi.MetaClassBase
		{
			public static TWebForm1.WebForm1MetaClass Instance;
			public WebForm1MetaClass()
			{
				this.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
			}
			/// <summary>
			/// Sets Instance before forcing TWebForm1's class constructor, the same order used by
			/// the other metaclasses.
			/// </summary>
			static WebForm1MetaClass()
			{
				Instance = new WebForm1MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				return new TWebForm1();
			}
		}
	}
}
