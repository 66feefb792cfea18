/*
 * Unit tests for clsCommands: reply formatting needs CommandSent set first, binary strings are 32
 * characters long, and the numeric check depends on whether a point appears.
 */
using Xunit;
namespace SolriNor
{
    public class ClsCommandsTests
    {
        [Fact]
        public void FormatSyvoNorResponse_DropsEchoLineEndsAndPrompt()
        {
            clsCommands commands = new clsCommands();
            commands.CommandSent = commands.MPO;
            Assert.Equal("1200", commands.FormatSyvoNorResponse("MPO\r\n 1200\r\n>"));
        }

        [Fact]
        public void FormatSyvoNorResponse_WithoutCommandSent_IsEmpty()
        {
            Assert.Equal("", new clsCommands().FormatSyvoNorResponse("MPO\r\n 1200\r\n>"));
        }

        [Fact]
        public void GetIntBinaryString_PutsMostSignificantBitFirst()
        {
            // int.MinValue + 1 sets bit 31, so negatives print in two's complement with the sign
            // bit leading.
            Assert.Equal("00000000000000000000000000000110", clsCommands.GetIntBinaryString(6));
            Assert.Equal("10000000000000000000000000000001", clsCommands.GetIntBinaryString(int.MinValue + 1));
        }

        /// <summary>
        /// 40000 fails because, with no point, the value must fit Int16, whose maximum is 32767.
        /// </summary>
        [Theory]
        [InlineData("12.5", true)]
        [InlineData("12.5.1", false)]
        [InlineData("-300", true)]
        [InlineData("40000", false)]
        public void IsNumeric_UsesDoubleWithPointAndInt16Without(string number, bool expected)
        {
            Assert.Equal(expected, new clsCommands().IsNumeric(number));
        }
    }
}
