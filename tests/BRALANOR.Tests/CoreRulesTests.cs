using System.IO;
using System.Text;
using BRALANOR.Core.BusinessLayer;
using Xunit;

namespace BRALANOR.Tests
{
    public class CoreRulesTests
    {
        [Fact]
        public void SigmoidIsHalfAtTheMidpointAndRisesWithTheScore()
        {
            Assert.Equal(50.0, SigmoidHelper.Sigmoid(50, 50, 10), 6);
            Assert.Equal(73.1, SigmoidHelper.Sigmoid(60, 50, 10), 1);
            Assert.Equal(26.9, SigmoidHelper.Sigmoid(40, 50, 10), 1);
            Assert.True(SigmoidHelper.Sigmoid(60, 50, -10) < 50);
        }

        [Fact]
        public void CsvReaderSplitsQuotedFieldsAndStopsAtTheEnd()
        {
            string csv = "Login,Name,Note\r\njdoe,\"Doe, John\",\"said \"\"hi\"\"\"\r\nann,Ann,\"two\r\nlines\"\r\n";
            CSVReader reader = new CSVReader(new MemoryStream(Encoding.UTF8.GetBytes(csv)));

            Assert.Equal(new[] { "Login", "Name", "Note" }, reader.GetCSVLine());
            Assert.Equal(new[] { "jdoe", "Doe, John", "said \"hi\"" }, reader.GetCSVLine());
            Assert.Equal(new[] { "ann", "Ann", "two" + System.Environment.NewLine + "lines" }, reader.GetCSVLine());
            Assert.Null(reader.GetCSVLine());
        }
    }
}
