/*
 * Runs a note store through staged writes and saves, printing what reads see after each step, then
 * runs a text query and lists the Application assembly's types under each marker. Every NoteStore
 * write only appends to a staged list. SaveChangesAsync applies that list to the stored
 * dictionary, and all reads see only that dictionary.
 */
using Galvinor.Template.Application;
using Galvinor.Template.Application.Interfaces;
using Galvinor.Template.Application.Interfaces.DataProvider;
using Galvinor.Template.Application.Interfaces.QueryObjects;
using Galvinor.Template.Domain.Entity;
using Galvinor.Template.Domain.Interfaces.BaseInterfaces;

var store = new NoteStore();
var notes = new[] { "buy milk", "call Ann", "buy bread", "walk dog", "read book" }
    .Select(text => new Note { Id = Guid.NewGuid(), Text = text }).ToList();
await store.CreateAsync(notes[0], default);
await store.AddAsync(notes[1]);
await store.CreateRangeAsync(notes[2..], default);
// GetByIdAsync reads only saved data, so before the first save notes[0] prints as nothing.
async Task Show(string step) => Console.WriteLine($"{step}: read by id gives {(await store.GetByIdAsync(notes[0].Id, default))?.Text ?? "nothing"}; stored: {string.Join(", ", store.Stored.Select(n => n.Text))}");
await Show("Created, not saved");
await store.SaveChangesAsync();
await Show("Saved");
// The store sees this change only once Update stages the text and SaveChangesAsync applies it.
notes[0].Text = "buy oat milk";
store.Update(notes[0]);
// Delete and RemoveRange both route to Remove. After the next save, only notes[0] and notes[2]
// stay stored.
store.Remove(notes[1]);
store.Delete(notes[3]);
store.RemoveRange([notes[4]]);
await Show("Updated and removed, not saved");
await store.SaveChangesAsync();
await Show("Saved");
// Matches only saved notes, here both 'buy oat milk' and 'buy bread'.
var found = await new NotesContaining(store).ExecuteAsync("buy");
Console.WriteLine($"Query 'buy': {string.Join(", ", found.Select(n => n.Text))}");
var types = typeof(ApplicationAssemblyMarker).Assembly.GetTypes();
// Excludes the marker itself, since a type is assignable from itself.
foreach (var marker in new[] { typeof(IDataProviderMarker), typeof(IQueryMarker) })
    Console.WriteLine($"{marker.Name}: {string.Join(", ", types.Where(t => t != marker && marker.IsAssignableFrom(t)).Select(t => t.Name))}");

/// <summary>
/// An entity with one text property; its Id is set by the caller.
/// </summary>
class Note : BaseEntity
{
    public string Text { get; set; }
}

/// <summary>
/// In-memory caller of the contracts: each write stages a copy, stored only by SaveChangesAsync.
/// </summary>
class NoteStore : ICreateRepository<Note>, ICreateRangeRepository<Note>, IUpdateRepository<Note>, IRemoveRepository<Note>,
    IAddDataProvider<Note>, IUpdateDataProvider<Note>, IDeleteDataProvider<Note>, IGetByIdDataProvider<Note>, IUnitOfWork
{
    private readonly Dictionary<Guid, string> stored = new();
    /// <summary>
    /// Pending writes in call order. A Remove entry carries a null Text that is never read.
    /// </summary>
    private readonly List<(Guid Id, string Text, bool Remove)> staged = new();

    /// <summary>
    /// Builds new Note objects on each read, so changing one leaves the stored text as it is.
    /// </summary>
    public IEnumerable<Note> Stored => stored.Select(s => new Note { Id = s.Key, Text = s.Value });
    public Task CreateAsync(Note entity, CancellationToken token) => CreateRangeAsync([entity], token);
    public Task CreateRangeAsync(List<Note> entities, CancellationToken token)
    {
        token.ThrowIfCancellationRequested();
        // Creation stages the same entry as Update does.
        entities.ForEach(Update);
        return Task.CompletedTask;
    }
    public Task AddAsync(Note entity, CancellationToken cancellationToken = default) => CreateAsync(entity, cancellationToken);
    public void Update(Note entity) => staged.Add((entity.Id, entity.Text, false));
    public void Remove(Note entity) => staged.Add((entity.Id, null, true));
    public void RemoveRange(List<Note> entities) => entities.ForEach(Remove);
    public void Delete(Note entity) => Remove(entity);
    public Task<Note> GetByIdAsync(Guid id, CancellationToken cancellationToken) =>
        Task.FromResult(stored.TryGetValue(id, out var text) ? new Note { Id = id, Text = text } : null);
    public Task SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        foreach (var (id, text, remove) in staged)
            if (remove) stored.Remove(id); else stored[id] = text;
        staged.Clear();
        return Task.CompletedTask;
    }
}

/// <summary>
/// Read-only query: the stored notes whose text contains the given word.
/// </summary>
class NotesContaining(NoteStore store) : IQueryObject<string, List<Note>>
{
    public Task<List<Note>> ExecuteAsync(string query, CancellationToken cancellationToken = default) =>
        Task.FromResult(store.Stored.Where(n => n.Text.Contains(query)).ToList());
}
