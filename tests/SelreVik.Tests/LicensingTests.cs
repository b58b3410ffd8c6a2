/*
 * Checks the licensing wrappers with no licence present. A licence check inside a protected body
 * stops it before the rest runs, and the standard warning is shown. Dialogs.Catch collects the
 * messages shown while its action runs, so the tests compare them as a list.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SelreVik.Licensing;
using Xunit;

namespace SelreVik.Tests
{
    public class LicensingTests
    {
        private const string Warning = "You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void ProtectedToolIsNotRunWithoutLicenceAndTheUserIsWarned()
        {
            var ran = false;
            var shown = Dialogs.Catch(() => Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForCncExporterLicense();
                ran = true;
            }));

            Assert.False(ran);
            Assert.Equal(new[] { Warning }, shown);
        }

        [Fact]
        public void ProtectedToolFunctionReportsHowTheStartEnded()
        {
            // Outcomes shown here: a failing check gives false with the warning, a body returning
            // false with no check gives true with no dialog, and a thrown exception gives false
            // with a message that starts with the exception text.
            var result = true;
            Assert.Equal(new[] { Warning }, Dialogs.Catch(() => result = Licenses.LaunchProtectedToolFunction(() =>
            {
                Licenses.CheckForSmartReviewLicense();
                return true;
            })));
            Assert.False(result);

            Assert.Empty(Dialogs.Catch(() => result = Licenses.LaunchProtectedToolFunction(() => false)));
            Assert.True(result);

            var shown = Dialogs.Catch(() => result = Licenses.LaunchProtectedToolFunction(() => throw new InvalidOperationException("broken tool")));
            Assert.False(result);
            Assert.StartsWith("broken tool", Assert.Single(shown));
        }

        [Fact]
        public void LicenceCheckFailsWithTheWarningAndNullFailsSilently()
        {
            var valid = true;
            Assert.Equal(new[] { Warning }, Dialogs.Catch(() => valid = Licenses.IsSpLicenceValid(Licenses.CheckForCncExporterLicense)));
            Assert.False(valid);

            valid = true;
            // A null check counts as not valid but shows no dialog.
            Assert.Empty(Dialogs.Catch(() => valid = Licenses.IsSpLicenceValid(null)));
            Assert.False(valid);
        }

        [Fact]
        public void StartIfValidDoesNotStartTheProtectedAction()
        {
            var started = false;
            // The check runs first and fails, so the action passed to StartIfValid never runs.
            Assert.Equal(new[] { Warning }, Dialogs.Catch(() => LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForCncExporterLicense)));
            Assert.False(started);
        }

        [Fact]
        public void DistributorConfigurationKeepsEveryEntryInOrder()
        {
            // Key a appears twice, and deserialization keeps both entries in document order rather
            // than merging them.
            const string xml = "<configuration><appSettings><add key=\"a\" value=\"1\"/><add key=\"b\" value=\"2\"/>" +
                               "<add key=\"a\" value=\"3\"/></appSettings></configuration>";
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "a=1", "b=2", "a=3" }, config.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
