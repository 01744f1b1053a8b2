/*
 * Object model for NUnit-style XML results, serialized with XmlSerializer. A run holds suites, and
 * suites hold nested suites and test cases. Each node records its start time when created and its
 * end time and duration on Dispose. Group counts are summed from the children's cached counts on
 * Dispose, so children must be disposed before their parent, as nested using blocks do.
 * ToXmlString or ToXmlFile then writes the tree.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Brick.Test.NUnit
{

    public abstract class TestCommon : IDisposable {

        [XmlAttribute("start-time")]
        public DateTime startTime = DateTime.Now;

        [XmlAttribute]
        public string id;
        [XmlAttribute]
        public string fullname;

        [XmlAttribute("end-time")]
        public DateTime endTime;

        [XmlAttribute]
        public double duration;

        /// <summary>
        /// Stores the elapsed time in seconds; e.g. a span of 1.5 seconds gives 1.5.
        /// </summary>
        public virtual void Dispose() {
            endTime = DateTime.Now;
            TimeSpan ts = endTime - startTime;
            duration = ts.TotalSeconds;
        }

        public string ToXmlString() {
            // Uses the runtime type, so subclass fields and the root name of a subclass such as
            // TestRun apply.
            var serializer = new XmlSerializer(GetType());            
            using (var writer = new System.IO.StringWriter()) {
                serializer.Serialize(writer, this);
                return writer.ToString();             
            }
        }

        public void ToXmlFile(string filepath) {
            var serializer = new XmlSerializer(GetType());

            // Overwrites any existing file at the path.
            using (var writer = new System.IO.StreamWriter(filepath)){
                serializer.Serialize(writer, this);
            }            
        }
    }

    /// <summary>
    /// Shared base for runs and suites that sums the counts of child suites when disposed.
    /// </summary>
    public class TestGroup : TestCommon {       

        // Cached statistics
        [XmlAttribute]
        public int total;
        [XmlAttribute]
        public int passed;
        [XmlAttribute]
        public int failed;
        [XmlAttribute]
        public int inconclusive;
        [XmlAttribute]
        public int skipped;
        [XmlAttribute]
        public int asserts;
        [XmlAttribute]
        public int testcasecount;

        /// <summary>
        /// Result is a summary of all the individual test results.
        /// </summary>
        [XmlAttribute]
        public TestResult result;

        [XmlElement("test-suite")]
        public List<TestSuite> TestSuites = new List<TestSuite>();

        /// <summary>
        /// The new suite belongs to this group and is counted in its totals when this group is
        /// disposed.
        /// </summary>
        public TestSuite CreateTestSuite() {
            var testSuite = new TestSuite();
            TestSuites.Add(testSuite);
            return testSuite;
        }

        /// <summary>
        /// Adds each child suite's cached counts, so those counts must already be final. The counts
        /// are added again on each call.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            foreach (var suite in TestSuites) {
                total += suite.total;
                passed += suite.passed;
                failed += suite.failed;
                inconclusive += suite.inconclusive;
                skipped += suite.skipped;
                asserts += suite.asserts;
                testcasecount += suite.testcasecount;

            }

            endTime = DateTime.Now;
            TimeSpan ts = endTime - startTime;
            duration = ts.TotalSeconds;
        }
    }

    /// <summary>
    /// Root element of the report.
    /// </summary>
    [XmlRoot("test-run")]
    public class TestRun : TestGroup {
    }

    [XmlType("test-suite")]
    public class TestSuite : TestGroup {
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string classname;
        [XmlAttribute]
        public RunState runstate;
        /// <summary>
        /// DefaultValue makes XmlSerializer omit the attribute while the field still holds
        /// _NoValue.
        /// </summary>
        [XmlAttribute]
        [DefaultValue(TestType._NoValue)]
        public TestType type;
        [XmlAttribute]
        [DefaultValue(ResultLabel._NoValue)]
        public ResultLabel label;
        [XmlAttribute]
        [DefaultValue(TestSite._NoValue)]
        public TestSite site;

        /// <summary>
        /// Null objects and lists are left out of the XML; the Add methods create each list on its
        /// first use.
        /// </summary>
        public SkipReason reason;
        public Failure failure;

        public string output;
        public List<Attachment> attachments;
        public List<Property> properties;
        public List<Assertion> assertions;

        [XmlElement("test-case")]
        public List<TestCase> TestCases = new List<TestCase>();


        public void AddAttachment(Attachment a) {
            if (this.attachments == null)
                this.attachments = new List<Attachment>();
            this.attachments.Add(a);
        }

        public void AddProperty(Property p) {
            if (this.properties == null)
                this.properties = new List<Property>();
            this.properties.Add(p);
        }

        public void AddAssertion(Assertion a) {
            if (this.assertions == null)
                this.assertions = new List<Assertion>();
            this.assertions.Add(a);
        }

        /// <summary>
        /// The new case is counted when this suite is disposed.
        /// </summary>
        public TestCase CreateTestCase() {
            var testCase = new TestCase();
            TestCases.Add(testCase);
            return testCase;
        }

        /// <summary>
        /// The base Dispose runs first and sums the child suites, then the count of direct test
        /// cases is added to total and testcasecount.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            testcasecount += TestCases.Count;
            total += TestCases.Count;
            // A case with any other result adds to total but to none of the four result counters.
            foreach (var testcase in TestCases) {
                if (testcase.result == TestResult.Passed) {
                    passed++;
                } else if (testcase.result == TestResult.Failed) {
                    failed++;
                } else if (testcase.result == TestResult.Inconclusive) {
                    inconclusive++;
                } else if (testcase.result == TestResult.Skipped) {
                    skipped++;
                }
            }
        }
    }

    [XmlType("test-case")]
    public class TestCase : TestCommon {
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string methodname;
        [XmlAttribute]
        public string classname;
        [XmlAttribute]
        public RunState runstate;
        [XmlAttribute]
        [DefaultValue(ResultLabel._NoValue)]
        public ResultLabel label;
        [XmlAttribute]
        [DefaultValue(TestSite._NoValue)]
        public TestSite site;
        /// <summary>
        /// Omitted from the XML while zero.
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0)]
        public int seed;

        /// <summary>
        /// Result is a summary of the test case result.
        /// </summary>
        [XmlAttribute]
        public TestResult result;

        public SkipReason reason;
        public Failure failure;
        public string output;
        public List<Attachment> attachments;
        public List<Property> properties;
        public List<Assertion> assertions;

        public void AddAttachment(Attachment a) {
            if (this.attachments == null)
                this.attachments = new List<Attachment>();
            this.attachments.Add(a);
        }

        public void AddProperty(Property p) {
            if (this.properties == null)
                this.properties = new List<Property>();
            this.properties.Add(p);
        }

        public void AddAssertion(Assertion a) {
            if (this.assertions == null)
                this.assertions = new List<Assertion>();
            this.assertions.Add(a);
        }

        public void SetPass() {
            result = TestResult.Passed;
        }

        /// <summary>
        /// Records a failure element with the message and optional stack trace and marks the case
        /// as failed.
        /// </summary>
        public void SetFail(string message, string stacktrace = null) {
            failure = new Failure() {
                message = message,
                stacktrace = stacktrace
            };
            result = TestResult.Failed;
        }
    }

    [XmlType("message")]
    public class Message {

    }

    [XmlType("reason")]
    public class SkipReason {
        [XmlAttribute]
        public string message;
    }

    [XmlType("failure")]
    public class Failure {
        public string message;

        [XmlElement("stack-trace")]
        public string stacktrace;
    }

    /// <summary>
    /// Reuses the message and stack-trace elements of Failure and adds a result attribute.
    /// </summary>
    [XmlType("assertion")]
    public class Assertion : Failure {
        [XmlAttribute]
        public AssertionResult result;
    }

    [XmlType("attachment")]
    public class Attachment {
        public string filepath;
        public string description;
    }

    [XmlType("property")]
    public class Property {
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public string value;
    }
}
