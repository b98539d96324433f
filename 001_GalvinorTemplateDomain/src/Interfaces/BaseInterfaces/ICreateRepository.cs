/*
 * Contract for asynchronously adding a single reference-type item, cancellable via token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Galvinor.Template.Domain.Interfaces.BaseInterfaces;

public interface ICreateRepository<T> where T : class
{
    Task CreateAsync(T entity, CancellationToken token);
}
