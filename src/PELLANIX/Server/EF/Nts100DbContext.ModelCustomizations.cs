/*
 * Adds model configuration that the entity classes cannot express by themselves: trigger
 * declarations, a keyless result type with decimal precision, a composite foreign key and a forced
 * column type. EF Core applies it while the context builds its model.
 */
using Microsoft.EntityFrameworkCore;
using PELLANIX.Server.EF.Models;

namespace PELLANIX.Server.EF;

public partial class Nts100DbContext : DbContext
{
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder)
    {
        // Declaring the trigger lets EF Core choose a save statement that still works on a table
        // with a trigger, instead of one that triggers break.
        modelBuilder.Entity<EvcPostiEventoCanaliDiVenditum>().ToTable(tb => tb.HasTrigger("UpdatePostiEventoCanale"));

        modelBuilder.Entity<EvcPostiEventoEtichette>().ToTable(tb => tb.HasTrigger("UpdatePostiEventoEtichetta"));
        
        // Without HasNoKey, EF would require a primary key for this type. Keyless entities can be
        // queried but are never tracked or saved by SaveChanges.
        modelBuilder.Entity<Custom.ReportVenditeCinetelRow>().HasNoKey();
        modelBuilder.Entity<Custom.ReportVenditeCinetelRow>()
            .Property(r => r.IncassoSenzaPrevendita)
            .HasPrecision(18, 2);
        modelBuilder.Entity<Custom.ReportVenditeCinetelRow>()
            .Property(r => r.Incasso)
            .HasPrecision(18, 2);
        // The three properties pair in order with the EvcListini primary key, which must therefore
        // have three parts of matching types. For example, if that key is IdEvento, IdDataEvento,
        // IdListino, an emission holding 5, 2, 7 belongs to the row with those three values.
        modelBuilder.Entity<FisEmissioni>()
            .HasOne(a => a.Listino)
            .WithMany(a => a.Emissioni)
            .HasForeignKey(a => new { a.IdEvento, a.IdDataEvento, a.IdListino });
        
        // Forces the column type to bigint, the type of WrkConnessioni.IdConnessione that it references.
        modelBuilder.Entity<FisEmissioni>()
            .Property(a => a.IdConnessione).HasColumnType("bigint");
    }
}
