/*
 * Synchronous update contract for reference-type entities, contravariant in the entity type.
 */
using Galvinor.Template.Application.Interfaces;

namespace Galvinor.Template.Application.Interfaces.DataProvider;

public interface IUpdateDataProvider<in TEntity> : IDataProviderMarker where TEntity : class
{
    void Update(TEntity entity);
}
