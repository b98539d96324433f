/*
 * Synchronous entity-removal contract with no return value or cancellation token.
 */
using Galvinor.Template.Application.Interfaces;

namespace Galvinor.Template.Application.Interfaces.DataProvider;

public interface IDeleteDataProvider<in TEntity> : IDataProviderMarker where TEntity : class
{
    void Delete(TEntity entity);
}
