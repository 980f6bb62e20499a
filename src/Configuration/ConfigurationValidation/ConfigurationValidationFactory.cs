using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace Velneto.RISr2.Configuration
{
    /// <summary>
    /// Enum that indicates the current configuration validation status.
    /// </summary>
    public enum ConfigurationValidationStatus
    {
        None,
        NoType,
        Valid,
        NotValid,
        FalseSchema,
    }
}

namespace Velneto.RISr2.Configuration.ConfigurationValidationModel.Factory
{
    /// <summary>
    /// Extend this interface and implement void OnDeserialized to use it.
    /// </summary>
    public interface IOnDeserialized
    {
        void OnDeserialized();
    }

    /// <summary>
    /// Interfac that serves as serializer-modular.
    /// </summary>
    public interface ISerialization
    {
        /// <summary>
        /// Object serialization method.
        /// </summary>
        /// <param name="objToSerialize">Object to be serialized.</param>
        /// <returns>The serialized object</returns>
        string Serialize(object objToSerialize);

        /// <summary>
        /// Tipical deserialization method.
        /// </summary>
        /// <typeparam name="T"> Type to deserialize to.</typeparam>
        /// <param name="value"> Object serialized within a string.</param>
        /// <returns> Deserialized object</returns>
        T DeserializeObject<T>(string value);

        /// <summary>
        /// Non-typed generic deserialization.
        /// </summary>
        /// <param name="type">Desired Type of the returned object.</param>
        /// <param name="value"> Object serialized within a string.</param>
        /// <returns> Deserialized object</returns>
        object DeserializeObject(Type type, string value);

        /// <summary>
        /// Generates schema from Type.
        /// </summary>
        /// <typeparam name="T"> Type to generate schema from.</typeparam>
        /// <returns> Schema</returns>
        string GenerateSchema<T>();

        /// <summary>
        /// Validates the serialized object with the given schema.
        /// </summary>
        /// <param name="schema"> Schema to be used to validate. </param>
        /// <param name="xml">Serialized object to be validated by the schema. </param>
        /// <returns>True if xml pass the validation by the schema given.</returns>
        bool ValidateSchema(string schema, string xml);
    }

    /// <summary>
    /// Builds validation entities from a type name plus the XML of validation attributes stored
    /// with each configuration row.
    /// </summary>
    public class ConfigValidationFactory
    {
        /// <summary>
        /// Static and shared, so replacing it changes deserialization for every caller in the
        /// process.
        /// </summary>
        static public ISerialization serializer { get; set; }


        static ConfigValidationFactory()
        {
            serializer = new XmlSerialization();
        }

        /// <summary>
        /// Gets the configuretion validation model from the DataRow specified
        /// </summary>
        /// <param name="drConfig">Configuration gathered from the database.</param>
        /// <returns></returns>
        public static ABaseValidationEntity GetValidation(DataRow drConfig)
        {
            // The row must belong to a DataSet that defines the "CONFIGURATION_TYPE_FK" relation.
            // Its parent row supplies the type name.
            DataRow drConfigurationType = drConfig.GetParentRow("CONFIGURATION_TYPE_FK");
            return GetValidation(drConfigurationType["TYPE"].ToString(), drConfig["VALIDATION_ATTRIBUTES"].ToString());
        }

        /// <summary>
        /// Get the given object type defined by TypeName int the current assembly.
        /// </summary>
        /// <param name="typeName">Name of the type.</param>
        /// <param name="validationAttributes">Object serialized to xml.</param>
        /// <returns></returns>
        public static ABaseValidationEntity GetValidation(string typeName, string validationAttributes)
        {
            // Without an assembly-qualified name, only types in the calling assembly or mscorlib
            // resolve.
            Type type = Type.GetType(typeName);
            // Missing attributes become an empty root element, e.g.
            // "<IpValidation></IpValidation>", so every property keeps its default. This matches
            // only while no XmlRoot attribute renames the root.
            if (validationAttributes == null || validationAttributes == string.Empty)
            {
                validationAttributes = "<" + type.Name + "></" + type.Name + ">";
            }

            return (ABaseValidationEntity)serializer.DeserializeObject(type, validationAttributes);
        }

    }

    internal class XmlSerialization : ISerialization
    {
        public T DeserializeObject<T>(string value)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                using (TextReader textReader = new StringReader(value))
                {
                    return (T)xmlSerializer.Deserialize(textReader);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every failure leaves this method as a ConfigurationSchemaValidationException. Existing
        /// ones are rethrown. Ones that XmlSerializer wrapped in an InvalidOperationException are
        /// unwrapped. Anything else is wrapped, with the original exception kept as the inner one.
        /// </summary>
        public object DeserializeObject(Type type, string value)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(type);
                using (TextReader textReader = new StringReader(value))
                {
                    object ret = xmlSerializer.Deserialize(textReader);
                    // Runs after all properties are set, so the hook can depend on them.
                    // Exceptions thrown from it pass through the same handling below.
                    if (ret is IOnDeserialized)
                    {
                        ((IOnDeserialized)ret).OnDeserialized();
                    }
                    return ret;
                }
            }
            catch (ConfigurationSchemaValidationException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                if (ex.InnerException is ConfigurationSchemaValidationException)
                {
                    throw ex.InnerException;
                }
                throw new ConfigurationSchemaValidationException(ex.Message, ex);
            }
        }

        public string Serialize(object objToSerialize)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(objToSerialize.GetType());
            // The single empty namespace stops XmlSerializer from adding its default xsi and xsd
            // declarations.
            var ns = new XmlSerializerNamespaces(new[] { System.Xml.XmlQualifiedName.Empty });

            var settings = new System.Xml.XmlWriterSettings();
            settings.Indent = true;
            // The output is a bare element with no declaration, the same shape GetValidation
            // builds for empty attributes.
            settings.OmitXmlDeclaration = true;
            using (StringWriter textWriter = new StringWriter())
            {
                using (var xmlWriter = System.Xml.XmlWriter.Create(textWriter, settings))
                {
                    xmlSerializer.Serialize(xmlWriter, objToSerialize, ns);
                    return textWriter.ToString();
                }
            }
        }

        public bool ValidateSchema(string schema, string xml)
        {
            throw new System.NotSupportedException();
        }

        public string GenerateSchema<T>()
        {
            throw new System.NotSupportedException();
        }
    }
}
