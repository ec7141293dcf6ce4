/*
 * Exercises XMLmanager and ModifyRegistry without a form. XML is built as a string and read back
 * by name, by child name and by XPath. Bad XML shows which readers give an empty string and which
 * give null. The setters edit a temporary file in place. Registry values are written under a test
 * subkey and its child, and then the tree is deleted.
 */
using System;
using System.IO;
using Xunit;

namespace SyleVio.Tests
{
    public class HelperClassTests
    {
        [Fact]
        public void AStringDocumentDeclaresUtf8AndReadsBack()
        {
            XMLmanager writer = new XMLmanager();
            writer.StartDoc("", "test", "Configuration");
            writer.WriteElement("name", "top");
            // Game_1 is closed with WriteEndElement before EndDoc, so the second name element
            // lands inside it and not at the top level.
            writer.WriteStartElement("", "Game_1", "");
            writer.WriteElement("name", "inner");
            writer.WriteEndElement();
            string xml = writer.EndDoc();

            Assert.Contains("encoding=\"utf-8\"", xml);
            // Two name elements exist, and the top-level one, which comes first, is what
            // GetElementByName returns.
            Assert.Equal("top", XMLmanager.GetElementByName(xml, "name"));
            Assert.Equal("inner", XMLmanager.GetChildElementByName(xml, "name", "Game_1"));
            Assert.Equal("inner", XMLmanager.GetElementByXPath(xml, "Configuration/Game_1/name"));
            // A path or a parent that matches nothing gives an empty string, not null.
            Assert.Equal("", XMLmanager.GetElementByXPath(xml, "Configuration/Game_2/name"));
            Assert.Equal("", XMLmanager.GetChildElementByName(xml, "name", "Game_2"));
        }

        [Fact]
        public void BadXmlGivesEmptyOrNullAsEachMethodSays()
        {
            Assert.Equal("", XMLmanager.GetElementByName("<a>", "a"));
            Assert.Equal("", XMLmanager.GetChildElementByName("<a>", "b", "a"));
            // The list readers, and the XPath value reader below them, give null for bad XML
            // instead of an empty string.
            Assert.Null(XMLmanager.GetElementsByName("<a>", "a"));
            Assert.Null(XMLmanager.GetElementsByXPath("<a>", "a"));
            Assert.Null(XMLmanager.GetElementByXPath("<a>", "a"));
        }

        [Fact]
        public void SetElementChangesTheFirstMatchInAFileAndLeavesAFileWithNoMatchAlone()
        {
            string file = Path.Combine(Path.GetTempPath(), "xml-" + Guid.NewGuid().ToString("N") + ".xml");
            const string original = "<r><p><v>1</v></p><q><v>2</v></q></r>";
            File.WriteAllText(file, original);

            // The first v is the one inside p; SetChildElementByName then picks the v under q, so
            // the two edits land on different elements.
            XMLmanager.SetElementByName(file, "v", "9");
            XMLmanager.SetChildElementByName(file, "v", "q", "8");
            string changed = File.ReadAllText(file);
            Assert.Equal("9", XMLmanager.GetChildElementByName(changed, "v", "p"));
            Assert.Equal("8", XMLmanager.GetChildElementByName(changed, "v", "q"));

            File.WriteAllText(file, original);
            // With no w element and no x parent, both setters leave the file exactly as it was
            // written.
            XMLmanager.SetElementByName(file, "w", "9");
            XMLmanager.SetChildElementByName(file, "v", "x", "9");
            Assert.Equal(original, File.ReadAllText(file));
        }

        [Fact]
        public void RegistryValuesAreKeptUnderSubKeyWithNamesInAnyCase()
        {
            ModifyRegistry registry = new ModifyRegistry { SubKey = "SOFTWARE\\SyleVioTests" };
            ModifyRegistry child = new ModifyRegistry { SubKey = "SOFTWARE\\SyleVioTests\\Child" };

            Assert.True(registry.Write("Colour", "blue"));
            Assert.True(child.Write("x", "1"));
            // The name is written as Colour and read as COLOUR, because registry value names do
            // not depend on case.
            Assert.Equal("blue", registry.Read("COLOUR"));
            Assert.Equal(1, registry.ValueCount());
            Assert.Equal(1, registry.SubKeyCount());

            // Deleting the tree also removes the child, so afterwards the read gives null and both
            // counts are zero.
            Assert.True(registry.DeleteSubKeyTree());
            Assert.Null(registry.Read("colour"));
            Assert.Equal(0, registry.ValueCount());
            Assert.Equal(0, registry.SubKeyCount());
        }

        [Fact]
        public void UserDataIsEmptyWhenItsKeyIsMissing()
        {
            new ModifyRegistry().GetUserData(out string email, out string name);

            Assert.Equal("", email);
            Assert.Equal("", name);
        }
    }
}
