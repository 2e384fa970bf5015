using System;
using System.IO;
using System.Linq;
using MelneVan.Licensing;
using MelneVan.Utilities.AppDomainUtils;
using Xunit;

namespace MelneVan.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// Swaps Console.Error for a StringWriter and restores the old writer in finally, even when
        /// the action throws.
        /// </summary>
        private static string CaptureError(Action action)
        {
            TextWriter old = Console.Error;
            var writer = new StringWriter();
            Console.SetError(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetError(old);
            }
            return writer.ToString();
        }

        [Fact]
        public void StartIfValid_RefusedLicenceSkipsThePartSilently()
        {
            bool ran = false;

            // The first delegate is the part to start and the second is the check, so a refused
            // licence leaves ran false.
            string error = CaptureError(() => LicencingValidation.StartIfValid(() => ran = true, () => { }));

            Assert.False(ran);
            // A plain refusal writes nothing to the error stream.
            Assert.Equal("", error);
        }

        [Fact]
        public void StartIfValid_ThrowingCheckGoesToTheExceptionHandler()
        {
            string error = CaptureError(() => LicencingValidation.StartIfValid(() => { }, () => throw new InvalidOperationException("server unreachable")));

            // The exception does not reach the test; the error text carries its type name and its
            // message.
            Assert.Contains("InvalidOperationException: server unreachable", error);
        }

        [Fact]
        public void DistributorConfiguration_ReadsEachKeyAndValueInOrder()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "<configuration><appSettings><add key=\"Distributor\" value=\"North\"/>"
                    + "<add key=\"Region\" value=\"EU\"/></appSettings></configuration>");

                var configuration = (DistributorConfiguration)ApplicationData.DeserializeXmlFromPath(typeof(DistributorConfiguration), path);

                // Both entries are read in file order, each as a key and a value.
                Assert.Equal(new[] { "Distributor=North", "Region=EU" }, configuration.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
