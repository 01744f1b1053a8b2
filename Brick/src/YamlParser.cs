/*
 * Reads and writes YAML through SharpYaml with OrderedYamlFactory and key sorting switched off, so
 * mappings keep the order they had in the document; deserialization returns plain object graphs.
 */
using System.IO;
using SharpYaml;
using SharpYaml.Serialization;

namespace Brick
{
    public class YamlParser
    {
        public static string YamlToString(object ymlData)
        {
            // Output has no aliases or tags and indents by two spaces.
            var serializerSettings = new SerializerSettings
            {
                SortKeyForMapping = false,
                ComparerForKeySorting = null,
                EmitAlias = false,
                EmitTags = false,
                PreferredIndent = 2,
            };

            serializerSettings.ObjectFactory = new OrderedYamlFactory();
           
            var serializer = new SharpYaml.Serialization.Serializer(serializerSettings);
            return serializer.Serialize(ymlData);
        }

		public static object StreamToYaml(StreamReader reader)
        {
            var serializer = CreateDeserializer();
            return serializer.Deserialize(reader);
        }

        public static object StringToYaml(string ymlString)
        {
            var serializer = CreateDeserializer();
            return serializer.Deserialize(ymlString);
        }

        /// <summary>
        /// Builds a fresh serializer per call, with key sorting off and the ordered factory.
        /// </summary>
        private static SharpYaml.Serialization.Serializer CreateDeserializer()
        {
            var serializerSettings = new SerializerSettings
            {
                SortKeyForMapping = false,
                ComparerForKeySorting = null,
            };

            serializerSettings.ObjectFactory = new OrderedYamlFactory();
            return new SharpYaml.Serialization.Serializer(serializerSettings);
        }
        
        /// <summary>
        /// Opens the file read-only and parses it as YAML; FileNotFoundException is rethrown
        /// unchanged, and other exceptions propagate as well.
        /// </summary>
        public static object ReadFile(string filepath)
        {
            try
            {
                Serilog.Log.Debug($"Read YAML file {filepath}");
                using (var fs = new FileStream(filepath,
                    FileMode.Open,
                    FileAccess.Read))
                using (var reader = new StreamReader(fs))
                {
                    return StreamToYaml(reader);
                }
            }
            catch (FileNotFoundException)
            {
                throw;
            }
        }
    }
}
