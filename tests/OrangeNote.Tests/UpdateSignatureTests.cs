using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using OrangeNote.Classes;
using Xunit;

namespace OrangeNote.Tests
{
	/// <summary>The signature check that the update check runs on the version list before it trusts it.</summary>
	public class UpdateSignatureTests
	{
		static bool Verify(string xml) =>
			(bool)typeof(UpdateHelper).GetMethod("VerifySignature", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UpdateHelper.Instance, new object[] { xml });

		[Fact]
		public void AnUnsignedOrForeignSignedVersionListIsNotTrusted()
		{
			string list = "<Versions><Version Number=\"9.0.0.0\" Url=\"https://updates.invalid/setup.exe\" Args=\"/quiet\" /></Versions>";
			Assert.False(Verify(list));

			var doc = new XmlDocument { PreserveWhitespace = true };
			doc.LoadXml(list);
			using (var otherKey = new RSACryptoServiceProvider(1024))
			{
				var signer = new SignedXml(doc) { SigningKey = otherKey };
				var reference = new Reference("");
				reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
				signer.AddReference(reference);
				signer.ComputeSignature();
				doc.DocumentElement.AppendChild(doc.ImportNode(signer.GetXml(), true));
			}
			Assert.False(Verify(doc.OuterXml));
		}
	}
}
