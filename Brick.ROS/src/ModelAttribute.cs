using System;

namespace Brick.ROS
{
    /// <summary>
    /// Marks a class written in the hand-written form of a model (Publisher.cs); its model
    /// definition, built from the Serialize attributes of its properties, stands in
    /// Publisher.ModelDefinition.cs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ModelAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Names the model attribute that a property is stored as, with its type and its default value
    /// written as model text ("-1", "false", "ROS2.Create()").
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SerializeAttribute : System.Attribute
    {
        public SerializeAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public System.Type attributeType { get; set; }

        public string value { get; set; }
    }
}
