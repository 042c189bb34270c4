using System;
using System.Collections.Generic;
using System.IO;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace HumanDesk.Tests
{
	/// <summary>
	/// Runs the tests of this assembly in this process and prints each result, then
	/// "N passed, N failed". The exit code is the number of failed tests.
	/// </summary>
	public class Program : ITestListener
	{
		// NUnit takes over Console.Out while tests run, so the results go to the first one.
		private static readonly TextWriter twOut = Console.Out;

		public static int Main(string[] args)
		{
			NUnitTestAssemblyRunner runner = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
			runner.Load(typeof(Program).Assembly, new Dictionary<string, object>());
			// An argument, a regular expression, runs only the tests whose full name it matches.
			ITestFilter filter = args.Length > 0 ? TestFilter.FromXml("<filter><test re='1'>" + System.Security.SecurityElement.Escape(args[0]) + "</test></filter>") : TestFilter.Empty;
			ITestResult result = runner.Run(new Program(), filter);
			Console.WriteLine("{0} passed, {1} failed", result.PassCount, result.FailCount + result.InconclusiveCount);
			return result.FailCount + result.InconclusiveCount;
		}

		public void TestStarted(ITest test)
		{
		}

		public void TestFinished(ITestResult result)
		{
			if(result.Test.IsSuite)
				return;
			twOut.WriteLine("{0}: {1}", result.ResultState.Status, result.FullName);
			if(result.ResultState.Status != TestStatus.Passed)
				twOut.WriteLine("  {0}\n{1}", result.Message, result.StackTrace);
		}

		public void TestOutput(TestOutput output)
		{
			twOut.Write(output.Text);
		}

		public void SendMessage(TestMessage message)
		{
		}
	}
}
