namespace Galvinor.Template.Application.Interfaces;

/// <summary>
/// Empty type that marks a query-object contract, so a caller can find them by type.
/// </summary>
public interface IQueryMarker
{
}
