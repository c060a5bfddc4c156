// Stand-in for SQL Server, which these machines lack: an SQLite database in memory, through EF
// Core's own Sqlite provider, laid out from Nts100DbContext's model, with the stored procedures of
// StoredProcedures. Only the tests and the example use it; the library itself keeps SQL Server.
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using PELLANIX.Server.EF;

namespace SqlServerStandIn;

public static class StandInDatabase
{
    /// <summary>
    /// Opens an SQLite database in memory with the context's schema and gives back the options that
    /// use it. The connection stays open as long as the options are held.
    /// </summary>
    public static DbContextOptions<Nts100DbContext> Open()
    {
        var connection = new SqliteConnection("Data Source=:memory:;Foreign Keys=True");
        connection.Open();
        var options = new DbContextOptionsBuilder<Nts100DbContext>()
            .UseSqlite(connection)
            .AddInterceptors(new StoredProcedures())
            .Options;
        using var db = new Nts100DbContext(options);
        db.Database.EnsureCreated();
        // EnsureCreated skips what is mapped to a view: each view becomes a table of its columns.
        foreach (var entity in db.Model.GetEntityTypes().Where(e => e.GetViewName() != null))
        {
            var view = StoreObjectIdentifier.View(entity.GetViewName()!, entity.GetViewSchema());
            var columns = entity.GetProperties().Select(p =>
                "\"" + p.GetColumnName(view) + "\" " + p.GetColumnType() + (p.IsNullable ? "" : " NOT NULL"));
            db.Database.ExecuteSqlRaw("CREATE TABLE \"" + view.Name + "\" (" + string.Join(", ", columns) + ")");
        }
        return options;
    }
}
