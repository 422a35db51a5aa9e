/*
 * xUnit tests check the component's version string and that both syntax checks return an empty
 * string for well-formed XML and a non-empty message otherwise. The file test reuses one temporary
 * file: it is written well-formed, then malformed, then deleted, and the deleted file's path must
 * appear in the message.
 */
using System.IO;
using Xunit;

namespace ixbetra
{
    public class IxbeTraTests
    {
        private readonly IHwH3Interface component = new SytanexH3Class();

        [Fact]
        public void VersionAnswersComponentVersion()
        {
            Assert.Equal("1.0.0.2", component.Version());
        }

        [Fact]
        public void FileCheckAnswersEmptyOnlyForWellFormedFile()
        {
            string fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, "<a><b/></a>");
            Assert.Equal("", component.XmlFileSyntaxCheck(fileName));

            File.WriteAllText(fileName, "<a><b></a>");
            Assert.NotEqual("", component.XmlFileSyntaxCheck(fileName));

            File.Delete(fileName);
            Assert.Contains(fileName, component.XmlFileSyntaxCheck(fileName));
        }

        [Fact]
        public void StringCheckAnswersEmptyOnlyForWellFormedText()
        {
            Assert.Equal("", component.XmlStringSyntaxCheck("<a><b/></a>"));
            // Position 9 is the name in the closing tag a, which does not match the still-open b.
            Assert.Contains("Line 1, position 9", component.XmlStringSyntaxCheck("<a><b></a>"));
            Assert.NotEqual("", component.XmlStringSyntaxCheck(""));
        }
    }
}
