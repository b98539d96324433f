/*
 * Synchronous removal contract for one item or a whole list.
 */
using System.Collections.Generic;

namespace Galvinor.Template.Domain.Interfaces.BaseInterfaces;

public interface IRemoveRepository<T> where T : class
{
    void Remove(T entity);
    void RemoveRange(List<T> entities);
}
