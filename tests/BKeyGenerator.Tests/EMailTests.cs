/*
 * Checks the "mailto:" URI that EMail.Send builds, and the error Send throws without any address.
 * FormTest.RunsUri is used to see which URI was run.
 */
using System;
using NUnit.Framework;

namespace BKeyGenerator.Tests
{
    [TestFixture]
    public class EMailTests : FormTest
    {
        [Test]
        public void SendBuildsUriWithNamedAddressesCcBccSubjectAndBody()
        {
            EMail mail = new EMail();
            mail.Addresses.Add("a@b.de", "Max Müller");
            mail.Addresses.Add("c@d.de");
            mail.CCs.Add("e@f.de");
            mail.BCCs.Add("g@h.de", "Öse");
            mail.Subject = "100% sicher & gut?";
            mail.Body = "Zeile\r\n<Schlüssel>";

            // Named addresses become "Name <address>", joined by commas. Non-ASCII letters are
            // escaped as single Latin-1 bytes, so ü becomes %FC. %, &, ? and CRLF become %25, %26,
            // %3F and %0D%0A.
            Assert.IsTrue(RunsUri("mailto:Max%20M%FCller%20%3Ca@b.de%3E,c@d.de?cc=e@f.de&bcc=%D6se%20%3Cg@h.de%3E"
                + "&subject=100%25%20sicher%20%26%20gut%3F&body=Zeile%0D%0A%3CSchl%FCssel%3E", mail.Send));
        }

        [Test]
        public void SendWithoutParametersEndsInQuestionMark()
        {
            EMail mail = new EMail();
            mail.Addresses.Add("a@b.de");

            Assert.IsTrue(RunsUri("mailto:a@b.de?", mail.Send));
        }

        [Test]
        public void SendWithoutAddressThrows()
        {
            EMail mail = new EMail();
            mail.Subject = "Betreff";

            // The message is the one the window later shows in its error box.
            Exception error = Assert.Throws<Exception>(mail.Send);
            Assert.AreEqual("Es muß mindestens eine Adresse vorhanden sein!", error.Message);
        }
    }
}
