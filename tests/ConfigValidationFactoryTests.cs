/*
 * Checks that ConfigValidationFactory builds a validation entity either from a class's full name
 * plus attribute XML or from a configuration row, and that bad XML gives a
 * ConfigurationSchemaValidationException. In the XML the root element is the entity's class name
 * and each child element sets one property of the same name.
 */
using System.Data;
using Velneto.RISr2.Configuration.ConfigurationValidationModel;
using Velneto.RISr2.Configuration.ConfigurationValidationModel.Factory;
using Xunit;

namespace Velneto.RISr2.Configuration.Tests
{
    public class ConfigValidationFactoryTests
    {
        /// <summary>
        /// Namespace prefix of the entity classes; the other test classes join it with a class name
        /// to form the full type name that the factory expects.
        /// </summary>
        internal const string Model = "Velneto.RISr2.Configuration.ConfigurationValidationModel.";

        [Fact]
        public void TypeNameAndAttributesGiveTheEntity()
        {
            var validation = (NumberValidation)ConfigValidationFactory.GetValidation(Model + "NumberValidation",
                "<NumberValidation><IsNullable>true</IsNullable><MinVal>1</MinVal><MaxVal>10</MaxVal></NumberValidation>");

            Assert.True(validation.IsNullable);
            Assert.Equal(1, validation.MinVal);
            Assert.Equal(10, validation.MaxVal);
        }

        [Fact]
        public void EmptyAttributesGiveTheDefaults()
        {
            // With no attribute text the entity keeps its defaults: not nullable, not a list, a
            // comma as delimiter and no maximum length.
            var validation = (StringValidation)ConfigValidationFactory.GetValidation(Model + "StringValidation", "");

            Assert.False(validation.IsNullable);
            Assert.False(validation.IsList);
            Assert.Equal(",", validation.ListDelimiter);
            Assert.Null(validation.MaxLength);
            // ShortcutValidation also accepts null attributes, and unlike StringValidation it
            // starts out nullable.
            Assert.True(ConfigValidationFactory.GetValidation(Model + "ShortcutValidation", null).IsNullable);
        }

        [Fact]
        public void MalformedAttributesGiveASchemaException()
        {
            // A MinVal that is not a number and a root element that is never closed both fail
            // while the XML is read.
            Assert.Throws<ConfigurationSchemaValidationException>(() =>
                ConfigValidationFactory.GetValidation(Model + "NumberValidation", "<NumberValidation><MinVal>one</MinVal></NumberValidation>"));
            Assert.Throws<ConfigurationSchemaValidationException>(() =>
                ConfigValidationFactory.GetValidation(Model + "NumberValidation", "<NumberValidation>"));
        }

        [Fact]
        public void DataRowGivesTheEntityOfItsConfigurationType()
        {
            // MaxRows has type id 1, which the shared DataSet's relation maps to NumberValidation,
            // and its attributes give the range 1 to 100.
            DataRow drConfig = SystemConfigurationTests.CreateConfiguration().Tables["CONFIGURATION"].Rows.Find("MaxRows");

            var validation = (NumberValidation)ConfigValidationFactory.GetValidation(drConfig);

            Assert.Equal(100, validation.MaxVal);
        }

        [Fact]
        public void SerializedEntityReadsBack()
        {
            var validation = new DateValidation { Format = "yyyy-MM-dd", MinValString = "2000-01-01", IsList = true, ListDelimiter = ";" };

            // Round trip: the factory's own serializer writes the entity, and reading that text
            // back must keep every property set above.
            var readBack = (DateValidation)ConfigValidationFactory.GetValidation(typeof(DateValidation).FullName,
                ConfigValidationFactory.serializer.Serialize(validation));

            Assert.Equal("yyyy-MM-dd", readBack.Format);
            Assert.Equal("2000-01-01", readBack.MinValString);
            Assert.True(readBack.IsList);
            Assert.Equal(";", readBack.ListDelimiter);
        }
    }
}
