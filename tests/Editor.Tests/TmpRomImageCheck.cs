using Xunit;
using YAPE;
namespace Editor.Tests
{
    public class TmpRomImageCheck
    {
        [Theory]
        [InlineData("BPRE")]
        [InlineData("AXVE")]
        [InlineData("BPEE")]
        public void Loads(string code)
        {
            string path = RomImage.Write(code);
            PkmnROM.SetROMData(RomImage.Data);
            PkmnROM rom = new PkmnROM(true);
            Assert.True(rom.LoadFromFile(path));
            Assert.Equal("Bulbasaur", rom.PkmnNames[0]);
            Assert.Equal(RomImage.DexPage1(386), rom.MainDexText.GetEntry(386).Page1);
            System.IO.File.Delete(path);
        }
    }
}
