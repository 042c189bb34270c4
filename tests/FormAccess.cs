/*
 * Gives form tests a shared way to start the main sidebar, read its private designer fields and
 * call its private event handlers by reflection, and it closes the form after each test.
 */
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace HumanDesk.Tests
{
	/// <summary>
	/// Starts the sidebar as Main() does and reaches its designer fields and handlers.
	/// </summary>
	public class FormAccess
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		protected main myMain;

		protected static T Get<T>(object form, string strName)
		{
			// A misspelt field name makes GetField return null, so GetValue then throws a
			// NullReferenceException.
			return (T)form.GetType().GetField(strName, Members).GetValue(form);
		}

		protected static object Call(object form, string strName, params object[] args)
		{
			return form.GetType().GetMethod(strName, Members).Invoke(form, args);
		}

		protected void StartMain()
		{
			myMain = new main();
			myMain.Show();
			// Lets the load and show events run before a test reads any control.
			Application.DoEvents();
		}

		[TearDown]
		public void CloseMain()
		{
			// Tests that never call StartMain leave myMain null.
			if(myMain != null)
				myMain.Close();
			myMain = null;
		}
	}
}
