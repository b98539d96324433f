/*
 * Single asynchronous save operation whose cancellation token may be omitted.
 */
using Galvinor.Template.Application.Interfaces;

namespace Galvinor.Template.Application.Interfaces.DataProvider;

public interface IUnitOfWork : IDataProviderMarker
{
    Task SaveChangesAsync(CancellationToken cancellationToken = default);
}
