/*
 * Serves as the web application's HttpApplication class. ASP.NET binds methods with these
 * Application_ and Session_ names to the matching events, and every handler here is empty, so no
 * application, session or request hook does any work. The class constructor initializes the Global
 * unit, and a nested metaclass singleton can create TGlobal instances.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;

namespace Global
{
	/// <summary>
	/// Description of TGlobal.
	/// </summary>
	[global::Borland.Delphi.TUnitName("Global")]
	public class TGlobal : System.Web.HttpApplication
	{
		#region  Windows Form Designer generated code
		
		/// <summary>
		/// Method required for designer support -- do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		protected void Application_Start(Object sender, EventArgs e)
		{
		}

		protected void Session_Start(Object sender, EventArgs e)
		{
		}

		protected void Application_BeginRequest(Object sender, EventArgs e)
		{
		}

		protected void Application_EndRequest(Object sender, EventArgs e)
		{
		}

		protected void Application_AuthenticateRequest(Object sender, EventArgs e)
		{
		} 

		protected void Application_Error(Object sender, EventArgs e)
		{
		}

		protected void Session_End(Object sender, EventArgs e)
		{
		}

		protected void Application_End(Object sender, EventArgs e)
		{
		}

        public TGlobal()
		{
            InitializeComponent();
        }
		
		/// <summary>
		/// Initializes the Global unit before any TGlobal instance or static member is used.
		/// </summary>
		static TGlobal()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Global.Units.Global).TypeHandle);
		}
		
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[CLSCompliant(false)]
		public class GlobalMetaClass : global::Borland.Delphi.MetaClassBase
		{
			public static TGlobal.GlobalMetaClass Instance;
			public GlobalMetaClass()
			{
				this.FInstanceTypeHandle = typeof(TGlobal).TypeHandle;
			}
			/// <summary>
			/// Instance is set before TGlobal's class constructor is forced, so that initialization
			/// can already see the singleton.
			/// </summary>
			static GlobalMetaClass()
			{
				Instance = new GlobalMetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGlobal).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				return new TGlobal();
			}
		}
	}
}
