/*
 * Contract for asynchronously adding a list of reference-type items, cancellable via a token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Galvinor.Template.Domain.Interfaces.BaseInterfaces;

public interface ICreateRangeRepository<T> where T : class
{
    Task CreateRangeAsync(List<T> entities, CancellationToken token);
}
