/*
 * Runs a test's assertions and reports the outcome. OnInit gathers every Assertion among this
 * object's values and among the values of its direct child Objects. Evaluate runs each assertion,
 * records per-assertion state, the pass and fail counts, the overall state and the timing.
 * PrintResults, PrintFailInfo and ExportJUnitResult then read those results, so they show
 * meaningful data only after Evaluate has run.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Brick
{
	public partial class Unittest : Object, IUnittest
	{

		/// <summary>
		/// Deferred LINQ query built in OnInit; each loop over it re-reads _Values instead of using
		/// a stored list.
		/// </summary>
		private IEnumerable<Assertion> assertions;

		#region eTest
		public EntityValue eTest { get { return _ModelValue; } }
		#endregion

		#region MetaAttributes
		public Name    Name { get { return eTest.Name; } }
		public Path    Path { get { return eTest.Path; } }
		#endregion MetaAttributes

		public Unittest()
		{
		}

		public void PrintResults(TextWriter writer, Indentation indentation, bool onlyFailed = false)
		{
			// With onlyFailed set, passed and skipped tests print nothing at all.
			if (this.State != TestState.Failed && onlyFailed)
				return;

			writer.Write(indentation);
			if (this.State == TestState.Passed)
				writer.Write("PASS".Pastel(System.Drawing.Color.LightGreen));
			else if (this.State == TestState.NotEvaluated)
				writer.Write("SKIP".Pastel(System.Drawing.Color.DarkGray));
			else writer.Write("FAIL".Pastel(System.Drawing.Color.Red));
			writer.Write($"  {this.eTest.Path}");
			// Skipped tests never ran Evaluate's timing code, so no duration is printed and their
			// assertions are not listed.
			if (this.State == TestState.NotEvaluated) {
				writer.WriteLine();
				return;
			} else
				writer.WriteLine($" ({this.Duration * 1000:f1} ms)");
			// Assertions are printed one indentation level below the test line.
			indentation += 1;
			foreach (var a in this.assertions)
			{
				if (a.State != TestState.Failed && onlyFailed)
					continue;
				a.PrintResults(writer, indentation);
			}
		}

		public void PrintFailInfo(TextWriter writer, Indentation indentation)
		{
			// Only failed assertions contribute details; a test with none writes nothing.
			foreach (var a in this.assertions.Where(a => a.State == TestState.Failed))
				a.PrintFailInfo(writer, indentation);
		}

		public Brick.Test.JUnit.TestSuite ExportJUnitResult()
		{
			var suite = new Brick.Test.JUnit.TestSuite()
			{
				name = this.eTest.Path.Str,
			};
			// A skipped test exports a suite with no test cases.
			if (this.State == TestState.NotEvaluated)
				return suite;

			// Each assertion becomes one test case. Pass or fail is decided by whether Error is
			// set, not by the assertion's State.
			foreach (var a in this.assertions)
			{
				var testcase = suite.CreateTestCase();
				testcase.name = a.Name;
				testcase.classname = a._ModelPath.Str;
				if (a.Error != null)
					testcase.SetFail(testcase.classname, a.Error.Message);
				else
					testcase.SetPass();
				testcase.Dispose();
			}
			suite.Dispose();
			return suite;
		}

		public override void OnInit()
		{
			// Searches only one level deep: this object's values plus the values of its direct
			// Object children, not grandchildren.
			var allValues = this._Values
				.Concat(
					this._Values.OfType<Object>()
						.SelectMany(o => o._Values)
				);
			this.assertions = allValues.OfType<Assertion>();
		}

		public virtual void Evaluate()
		{
			// A skipped test keeps NumPassed, NumFailed and the timing attributes untouched and
			// only marks itself NotEvaluated.
			if (this.Skip) {
				this.eTest.lInfo($"Skip unittest");
				this.State = TestState.NotEvaluated;
				return;
			}
			this.eTest.lInfo($"Evaluate unittest");
			this.StartTime = DateTime.Now;
			this.NumPassed = 0;
			this.NumFailed = 0;
			foreach (var a in this.assertions)
			{
				// An exception from an assertion is turned into an Error, so it counts as a
				// failure instead of aborting the remaining assertions.
				try {
					a.Evaluate();
				} catch (Exception ex) {
					a.Error = new Error($"Exception: {ex.Message}");
				}
				if (a.Error != null)
				{
					a.lError($"Assertion failed: {a.Error.Message}");
					a.State = TestState.Failed;
					++this.NumFailed;
				} else {
					a.lDebug($"Assertion passed");
					a.State = TestState.Passed;
					++this.NumPassed;
				}
			}
			// Any single failure fails the test; with zero assertions NumFailed stays 0 and the
			// test passes.
			this.State = this.NumFailed == 0 ? TestState.Passed : TestState.Failed;
			this.EndTime = DateTime.Now;
			var span = this.EndTime - this.StartTime;
			// Wall-clock duration in seconds, derived from the two DateTime.Now readings.
			this.Duration = span.TotalSeconds;
		}
	} // Unittest
} // Brick
