/*
 * Synchronous contract for updating a single reference-type item; returns nothing.
 */
namespace Galvinor.Template.Domain.Interfaces.BaseInterfaces;

public interface IUpdateRepository<T> where T : class
{
    void Update(T entity);
}
