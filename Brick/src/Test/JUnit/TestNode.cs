/*
 * Base for JUnit-style XML report nodes: records the start time at creation, and Dispose stores
 * the elapsed seconds in the serialized time attribute.
 */
using System;
using System.Xml.Serialization;

namespace Brick.Test.JUnit
{
    public abstract class TestNode : IDisposable {

        [XmlAttribute("timestamp")]
        public DateTime startTime = DateTime.Now;

        [XmlAttribute]
        public string name;

        [XmlAttribute]
        public double time;

        internal void end() {
            DateTime end = DateTime.Now;
            TimeSpan ts = end - startTime;
            time = ts.TotalSeconds;
        }

        public virtual void Dispose() {
            end();
        }
    }    
}
