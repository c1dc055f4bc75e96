/*
 * Writes a two-page PDF, checks that Export reports "2 pages" and leaves two2.png behind, then
 * checks the message for a missing file.
 */
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using WindowsFormsApplication1;

[TestClass]
public class Form1Tests
{
    [TestMethod]
    public void Export()
    {
        string pdf = Path.GetFullPath("two.pdf");
        File.WriteAllText(pdf, "%PDF\n1 0 obj<</Pages 2 0 R>>endobj 2 0 obj<</Kids[3 0 R 3 0 R]/Count 2>>endobj 3 0 obj<<>>endobj trailer<</Root 1 0 R>>");
        Assert.AreEqual("2 pages", new Form1().Export(pdf));
        Assert.IsTrue(File.Exists("two2.png"));
        Assert.AreEqual("Cannot open no.pdf", new Form1().Export("no.pdf"));
    }
}
