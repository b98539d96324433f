using Galvinor.Template.Application.Interfaces;

namespace Galvinor.Template.Application.Interfaces.QueryObjects;

/// <summary>
/// Each query uses the CQRS design pattern
/// </summary>
public interface IQueryObject<in TQuery, TResult> : IQueryMarker
{
    /// <summary>
    /// Read side only: takes a query object and returns its result without staging writes.
    /// </summary>
    Task<TResult> ExecuteAsync(TQuery query, CancellationToken cancellationToken = default);
}
