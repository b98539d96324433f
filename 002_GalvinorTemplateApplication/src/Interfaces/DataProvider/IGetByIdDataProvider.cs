/*
 * Asynchronous lookup by Guid id; the cancellation token has no default value.
 */
using Galvinor.Template.Application.Interfaces;

namespace Galvinor.Template.Application.Interfaces.DataProvider;

public interface IGetByIdDataProvider<TResponse> : IDataProviderMarker
{
    Task<TResponse> GetByIdAsync(Guid id, CancellationToken cancellationToken);
}
