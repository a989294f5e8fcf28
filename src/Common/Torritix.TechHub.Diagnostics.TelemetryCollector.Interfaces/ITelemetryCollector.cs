/*
 * Declares one cancellable asynchronous query that takes plugin IDs and search parameters and
 * returns a result tuple.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torritix.TechHub.Common;
namespace Torritix.TechHub.Diagnostics.TelemetryCollector.Interfaces
{
    public interface ITelemetryCollector
    {
        /// <summary>
        /// Errors and Data use the same record type, so only their position in the tuple tells them
        /// apart.
        /// </summary>
        Task<(List<CommodityDataCommonFormat> Errors, List<CommodityDataCommonFormat> Data, string OsVersion, string InteropVersion)> GetTelemetryDataAsync(List<Guid> pluginIDs, List<SearchParam> searchParams, CancellationToken cancellationToken);
    }
}
