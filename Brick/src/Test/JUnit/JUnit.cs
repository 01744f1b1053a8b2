/*
 * Builds a JUnit-style test report as an object tree of run, suites, cases and failures or errors,
 * and writes it out as XML through XmlSerializer. Callers add suites to a run, create cases on
 * each suite and mark each case as passed or failed. Totals are filled in by the Dispose
 * overrides, so each case should be disposed before its suite, and each suite before the run.
 */
namespace Brick.Test.JUnit
{
	using System.IO;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Diagnostics;

	/*
	* Implementaton of an xml serializable JUnit report.
	* Complete with compatibility for the Jenkins format.
	*
		<testsuites ...>
			<testsuite ...>
				<properties>
					<property name=... value=...>

				<testcase ...>
					<failure ...>text
					<error  ...>text

			<testsuite ...>
				<testcase ...>
					<failure ...
					<error ...

		Where
			name=NCName - property name
			value=string - a string!
	*/
	
	public enum TestResult
	{
		Inactive,
		Active,
		Passed,
		Failed,
		Disabled,
	}

	[XmlRootAttribute("testsuites")]
	public class TestRun :TestNode
	{
		[XmlElement("testsuite")]
		public List<TestSuite> TestSuites = new List<TestSuite>();
		[XmlAttribute]
		public int tests;
		[XmlAttribute]
		public int disabled;
		[XmlAttribute]
		public int errors;
		[XmlAttribute]
		public int failures;

		public override void Dispose()
		{
			// Suite totals are added onto this run's current counts rather than replacing them,
			// and suites are numbered from 0 in list order.
			end();
			var id = 0;
			foreach (var ts in TestSuites) {
				ts.id = id++;
				tests += ts.tests;
				disabled += ts.disabled;
				errors += ts.errors;
				failures += ts.failures;
			}
		}
		public TestSuite AddTestSuite(TestSuite s)
		{
			TestSuites.Add(s);
			return s;
		}

		public string ToXmlString()
		{
			XmlSerializer s = new XmlSerializer(GetType());
			using (StringWriter w = new StringWriter()) {
				s.Serialize(w, this);
				return w.ToString();
			}
		}
		public void ToXmlFile(string filepath)
		{
			XmlSerializer s = new XmlSerializer(GetType());
			// StreamWriter overwrites any existing file at this path.
			using (TextWriter w = new StreamWriter(filepath)) {
				s.Serialize(w, this);
			}
		}
	}

	[XmlTypeAttribute("property")]
	public class Property
	{
		[XmlAttribute]
		public string name;
		[XmlAttribute]
		public string value;
	}

	[XmlTypeAttribute("testsuite")]
	public class TestSuite : TestNode
	{
		[XmlElement("testcase")]
		public List<TestCase> TestCases = new List<TestCase>();
		[XmlAttribute]
		public int id;
		[XmlAttribute]
		public int tests;
		[XmlAttribute]
		public int disabled;
		[XmlAttribute]
		public int skipped;
		[XmlAttribute]
		public int errors;
		[XmlAttribute]
		public int failures;
		/// <summary>
		/// Having no XmlElement attribute, this is written as a properties wrapper holding property
		/// children, and it is left out while null.
		/// </summary>
		public List<Property> properties;

		public TestCase CreateTestCase()
		{
			TestCase c = new TestCase();
			TestCases.Add(c);
			return c;
		}

		public void AddProperty(Property p)
		{
			if (this.properties == null) {
				this.properties = new List<Property>();
			}
			this.properties.Add(p);
		}
		
		public override void Dispose()
		{
			end();
			// Example: three cases, one Failed and one Disabled, give tests 3, failures 1 and
			// disabled 1.
			tests = TestCases.Count;
			foreach (var tc in TestCases) {
				switch (tc.result) {
				case TestResult.Failed:
					failures++;
					break;
				case TestResult.Disabled:
					disabled++;
					break;
				}
			}
		}
	}

	[XmlTypeAttribute("testcase")]
	public class TestCase : TestNode {
		[XmlAttribute]
		public int assertions;
		[XmlAttribute]
		public string classname;
		[XmlAttribute]
		public string status;
		[XmlIgnore]
		public TestResult result = TestResult.Inactive;
		[XmlElement("failure")]
		public List<Failure> failures = null;
		[XmlElement("error")]
		public List<Error> errors = null;

		public void AddFailure(Failure f)
		{
			if (failures == null) {
				failures = new List<Failure>();
			}
			failures.Add(f);
			result = TestResult.Failed;
		}
		public void AddError(Error e)
		{
			if (errors == null) {
				errors = new List<Error>();
			}
			// Unlike AddFailure, recording an error leaves result unchanged.
			errors.Add(e);
		}
		public void SetPass()
		{
			result = TestResult.Passed;
		}
		public void SetFail(string type, string message, string text = null)
		{
			AddFailure(new Failure(){message = message, type = type, text = text});
		}
		public override void Dispose()
		{
			base.Dispose();
			status = result.ToString();
		}
	}

	[XmlTypeAttribute("failure")]
	public class Failure {
		[XmlAttribute]
		public string message;
		[XmlAttribute]
		public string type;
		[XmlText]
		public string text;
	}

	[XmlTypeAttribute("error")]
	public class Error : Failure {
	}
}
