/*
 * Checks that each marker interface is assignable from exactly the expected contract types of the
 * Application assembly. The marker itself is left out, since a type is assignable from itself.
 */
using System;
using System.Linq;
using Galvinor.Template.Application;
using Galvinor.Template.Application.Interfaces;
using Galvinor.Template.Application.Interfaces.DataProvider;
using Galvinor.Template.Application.Interfaces.QueryObjects;
using Xunit;

namespace Galvinor.Template.Tests;

public class MarkerTests
{
    /// <summary>
    /// Sorts by Name so the comparison with the expected arrays has a fixed order.
    /// </summary>
    private static Type[] Marked(Type marker) =>
        typeof(ApplicationAssemblyMarker).Assembly.GetTypes()
            .Where(t => t != marker && marker.IsAssignableFrom(t))
            .OrderBy(t => t.Name).ToArray();

    [Fact]
    public void MarkersFindEachContractOfTheAssembly()
    {
        Assert.Equal(
            new[] { typeof(IAddDataProvider<>), typeof(IDeleteDataProvider<>), typeof(IGetByIdDataProvider<>), typeof(IUnitOfWork), typeof(IUpdateDataProvider<>) },
            Marked(typeof(IDataProviderMarker)));
        Assert.Equal(new[] { typeof(IQueryObject<,>) }, Marked(typeof(IQueryMarker)));
    }
}
