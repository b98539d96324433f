namespace Galvinor.Template.Application.Interfaces;

/// <summary>
/// Empty type that marks a data-provider contract, so a caller can find them by type.
/// </summary>
public interface IDataProviderMarker
{
}
