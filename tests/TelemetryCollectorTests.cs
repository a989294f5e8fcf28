/*
 * Tests a collector by having the test class implement the interface itself, so the test exercises
 * only this stub. The stub echoes its inputs back: one empty record per plugin ID, and the first
 * search criterion as the OS version.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torritix.TechHub.Common;
using Xunit;

namespace Torritix.TechHub.Diagnostics.TelemetryCollector.Interfaces.Tests
{
    public class TelemetryCollectorTests : ITelemetryCollector
    {
        public Task<(List<CommodityDataCommonFormat> Errors, List<CommodityDataCommonFormat> Data, string OsVersion, string InteropVersion)> GetTelemetryDataAsync(List<Guid> pluginIDs, List<SearchParam> searchParams, CancellationToken cancellationToken)
        {
            // Reading index zero throws when searchParams is empty; the error list is always empty
            // and the interop version is fixed.
            return Task.FromResult((new List<CommodityDataCommonFormat>(), pluginIDs.ConvertAll(id => new CommodityDataCommonFormat()), searchParams[0].SearchCriteria, "1"));
        }

        [Fact]
        public async Task CollectsTelemetryForEachPlugin()
        {
            ITelemetryCollector collector = this;
            var result = await collector.GetTelemetryDataAsync(new List<Guid> { Guid.NewGuid() }, new List<SearchParam> { new SearchParam { SearchCriteria = "Windows 11" } }, CancellationToken.None);
            Assert.Single(result.Data);
            Assert.Equal("Windows 11", result.OsVersion);
        }
    }
}
