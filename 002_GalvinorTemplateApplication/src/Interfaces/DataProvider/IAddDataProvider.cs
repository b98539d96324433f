/*
 * Contract for asynchronously adding a reference-type entity, cancellable by token.
 */
using Galvinor.Template.Application.Interfaces;

namespace Galvinor.Template.Application.Interfaces.DataProvider;

/// <summary>
/// Contravariant, so base-type providers accept derived entities.
/// </summary>
public interface IAddDataProvider<in TEntity> : IDataProviderMarker where TEntity : class
{
    Task AddAsync(TEntity entity, CancellationToken cancellationToken = default);
}
