/*
 * Drives ALVIRIO.CA as the host does: it opens a two-seal sample PDF, expects both seals counted,
 * and expects the saved copy to match the input byte for byte.
 */
using ICA;
using System.IO;
using Xunit;

public class CATests
{
    [Fact]
    public void HostOpensCountsSealsInAndSavesThePdf()
    {
        string pdf = Path.Combine("data", "two-seals.pdf");
        string target = Path.GetTempFileName();
        ICAInterface ca = new ALVIRIO.CA();
        Assert.Equal(16, ca.Icon.Width);

        ca.Init();
        Assert.True(ca.LoadDoc(pdf));
        Assert.Equal(2, ca.GetSealCount());
        Assert.True(ca.Save(target));
        Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(target));
    }
}
