/*
 * Checks that a context built with no options targets the SQL Server provider and maps the type of
 * each public DbSet property. It expects a primary key exactly on the types that are neither
 * mapped to a view nor ReportVenditeCinetelRow. It then builds the SQL Server create script, which
 * needs no open connection, and compares the column types at both ends of each foreign key.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using PELLANIX.Server.EF;
using PELLANIX.Server.EF.Custom;
using Xunit;

namespace Backend.Tests;

public class ModelTests
{
    [Fact]
    public void ContextWithoutOptionsBuildsWholeModelOnSqlServer()
    {
        using var db = new Nts100DbContext();

        Assert.Equal("Microsoft.EntityFrameworkCore.SqlServer", db.Database.ProviderName);
        var sets = typeof(Nts100DbContext).GetProperties()
            .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
            .Select(p => p.PropertyType.GetGenericArguments()[0]);
        Assert.All(sets, t =>
        {
            var entity = db.Model.FindEntityType(t);
            Assert.NotNull(entity);
            var readOnly = entity!.GetViewName() != null || t == typeof(ReportVenditeCinetelRow);
            Assert.True((entity.FindPrimaryKey() == null) == readOnly, t.Name);
        });
        Assert.Contains("CREATE TABLE [evc_DateEvento]", db.Database.GenerateCreateScript());
        // SQL Server refuses a foreign key whose column type differs from its key's.
        var links = db.Model.GetEntityTypes().SelectMany(e => e.GetForeignKeys())
            .SelectMany(fk => fk.Properties.Zip(fk.PrincipalKey.Properties));
        Assert.All(links, l => Assert.Equal(l.Second.GetColumnType(), l.First.GetColumnType()));
    }
}
