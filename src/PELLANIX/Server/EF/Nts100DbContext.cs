/*
 * Maps entity classes onto the tables and views of one SQL Server database through Entity
 * Framework Core, and adds methods that run stored procedures against it. The DbSet properties
 * expose each mapped type for LINQ queries. OnModelCreating gives every type its table or view
 * name, its primary key and its foreign keys, and many of those keys are composites that start
 * with IdEvento and IdDataEvento and grow by one column per level, through EvcSettori, EvcBlocchi,
 * EvcListini, EvcRidotti and EvcPostiEvento. Types mapped with HasNoKey and ToView can only be
 * read, while keyed types are tracked and written by SaveChanges. The stored procedure methods
 * bypass the change tracker, so entities already loaded in the same context do not show what a
 * procedure changed until they are queried again. OnConfiguring supplies a SQL Server connection
 * only when the caller's options name no provider, and OnModelCreatingPartial runs last.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using PELLANIX.Server.EF.Custom;
using PELLANIX.Server.EF.Models;

namespace PELLANIX.Server.EF;

public partial class Nts100DbContext : DbContext
{
    /// <summary>
    /// Leaves the options empty, so on first use the context goes through OnConfiguring and its
    /// fallback SQL Server connection. A context created this way cannot be pointed at another
    /// database without changing that method.
    /// </summary>
    public Nts100DbContext()
    {
    }

    /// <summary>
    /// Takes options built outside the class, for example by a dependency-injection registration.
    /// Once those options name a database provider, OnConfiguring skips its fallback and the
    /// connection chosen here is used.
    /// </summary>
    public Nts100DbContext(DbContextOptions<Nts100DbContext> options)
        : base(options)
    {
    }
    
    /// <summary>
    /// Non-virtual set that RunReportVenditeCinetelAsync fills from rpt_reportVenditeCinetel.
    /// OnModelCreating below gives this type no table, view or key, so whatever mapping it has
    /// comes from conventions, from attributes on the type or from OnModelCreatingPartial.
    /// </summary>
    public DbSet<ReportVenditeCinetelRow> ReportVenditeCinetelRows { get; set; }
    
    /// <summary>
    /// Chiama la stored procedure <c>dbo.evc_DateEvento_RicalcolaPostiEvento</c>
    /// per ricalcolare la situazione di tutti i posti e biglietti di platea
    /// di un evento.
    /// </summary>
    /// <param name="eventId">ID dell'evento (<c>IDEVENTO</c>).</param>
    /// <param name="eventDateId">ID della data evento (<c>IDEVENTODATA</c>).</param>
    /// <returns>Task asincrona di esecuzione SP.</returns>
    public async Task RicalcolaPostiEventoAsync(long eventId, int eventDateId)
    {
        // The call runs outside the change tracker. Changes that are still pending are not saved
        // first, and entities already loaded in this context keep the values they had, so call
        // SaveChanges before the call and query again after it when both matter. The affected-row
        // count that ExecuteSqlInterpolatedAsync returns is dropped, so callers cannot tell from
        // this method whether anything changed.
        await Database.ExecuteSqlInterpolatedAsync(
            $"EXEC dbo.evc_DateEvento_RicalcolaPostiEvento {eventId}, {eventDateId}");
    }
    /// <summary>
    /// Chiama la SP <c>evc_DateEvento_RicalcolaPostiBlocchiNumerati</c>
    /// per ricalcolare stato e codici dei posti di blocchi numerati.
    /// </summary>
    /// <param name="eventId">ID dell'evento.</param>
    /// <param name="eventDateId">ID della data evento.</param>
    /// <param name="idSettore">(Opzionale) filtra per settore.</param>
    /// <param name="idBlocco">(Opzionale) filtra per blocco.</param>
    /// <param name="ricalcola">Se true consente il ricalcolo DBT.</param>
    /// <returns>Task asincrona di esecuzione SP.</returns>
    public async Task RicalcolaPostiBlocchiNumeratiAsync(
        long eventId,
        int eventDateId,
        int? idSettore = null,
        int? idBlocco = null,
        bool ricalcola = true)
    {
        // With the defaults, a call with eventId 10 and eventDateId 3 runs the procedure with 10,
        // 3, NULL, NULL and 1. A null idSettore or idBlocco is still passed explicitly as NULL,
        // which overrides any default declared on the procedure parameter, and the bool is sent as
        // a bit. EvcPostiEvento or EvcBlocchi entities tracked earlier are not refreshed
        // afterwards.
        await Database.ExecuteSqlInterpolatedAsync(
            $"EXEC dbo.evc_DateEvento_RicalcolaPostiBlocchiNumerati {eventId}, {eventDateId}, {idSettore}, {idBlocco}, {ricalcola}");
    }

    /// <summary>
    /// Chiama la SP <c>evc_DateEvento_RicalcolaPostiBlocchiNonNumeratiDaCarichi</c>
    /// per ricalcolare gli incassi di un evento che si riferiscono ad ingressi non numerati
    /// </summary>
    /// <param name="eventId">ID dell'evento.</param>
    /// <param name="eventDateId">ID della data evento.</param>
    /// <param name="idSettore">(Opzionale) filtra per settore.</param>
    /// <param name="idBlocco">(Opzionale) filtra per blocco.</param>
    /// <param name="ricalcola">Se true consente il ricalcolo DBT.</param>
    /// <returns>Task asincrona di esecuzione SP.</returns>
    public async Task RicalcolaPostiBlocchiNonNumeratiDaCarichiAsync(
        long eventId,
        int eventDateId,
        int? idSettore = null,
        int? idBlocco = null,
        bool ricalcola = true)
    {
        // Takes the same arguments and treats NULL and the bool the same way as
        // RicalcolaPostiBlocchiNumeratiAsync, but runs a different procedure. Like the other
        // procedure calls here, it joins any transaction opened through
        // Database.BeginTransactionAsync on this context, so a rollback there also undoes this
        // recalculation.
        await Database.ExecuteSqlInterpolatedAsync(
            $"EXEC dbo.evc_DateEvento_RicalcolaPostiBlocchiNonNumeratiDaCarichi {eventId}, {eventDateId}, {idSettore}, {idBlocco}, {ricalcola}");
    }
    
    /// <summary>
    /// Chiama la SP <c>evc_DateEvento_Delete</c> per eliminare la riga in ANAGRAFICAEVENTO 
    /// corrispondente all'ID e le tutte quelle appartenenti ad alcune tabelle legate.
    /// </summary>
    /// <param name="IDDateEvento">ID della data evento da eliminare.</param>
    /// <returns>Task asincrona di esecuzione SP.</returns>
    public async Task DateEventoDeleteAsync(long IDDateEvento)
    {
        // IDDateEvento is a long, so it is sent as a bigint parameter. Rows that the procedure
        // removes stay in the change tracker if they were loaded earlier. SaveChanges on a
        // modified copy would then update zero rows and raise DbUpdateConcurrencyException, so
        // detach or discard such entities after this call.
        await Database.ExecuteSqlInterpolatedAsync(
            $"EXEC dbo.evc_DateEvento_Delete {IDDateEvento}");
    }

    /// <summary>
    /// Esegue la stored procedure <c>rpt_reportVenditeCinetel</c>
    /// che restituisce il report vendite Cinetel.
    /// </summary>
    /// <param name="dayEvMin">Data minima evento.</param>
    /// <param name="dayEvMax">Data massima evento.</param>
    /// <param name="dayFattMax">Data massima fatturazione.</param>
    /// <param name="dayFattMin">Data minima fatturazione.</param>
    /// <returns>Task con lista di <see cref="ReportVenditeCinetelRow"/>.</returns>
    public async Task<List<ReportVenditeCinetelRow>> RunReportVenditeCinetelAsync(
        DateTime? dayEvMin,
        DateTime? dayEvMax,
        DateTime? dayFattMax,
        DateTime? dayFattMin)
    {
        // FromSqlInterpolated sends each interpolated value as a separate DbParameter, so a null
        // date reaches the procedure as DBNull. The arguments are positional and must follow the
        // procedure's parameter order. Here the max billing date comes before the min billing
        // date, so swapping the C# parameters without swapping them here would pass the wrong
        // dates. A query that starts with EXEC cannot be composed on the server, so Where, OrderBy
        // or Select must not be added before the results are materialized.
        // Materializing immediately runs the procedure once and returns a detached list. Filtering
        // or sorting has to be done on this list in memory, because it cannot be pushed into the
        // EXEC.
        return await ReportVenditeCinetelRows.FromSqlInterpolated(
            $"EXEC rpt_reportVenditeCinetel {dayEvMin}, {dayEvMax}, {dayFattMax}, {dayFattMin}").ToListAsync();
    }
    
    /// <summary>
    /// Each DbSet from here on is virtual, so a derived context can override it. The property names
    /// only name the sets. The table or view behind each type, its key and its relationships are
    /// fixed in OnModelCreating, where ToTable or ToView replaces the name EF Core would otherwise
    /// take from the property.
    /// </summary>
    public virtual DbSet<AnaAccount> AnaAccounts { get; set; }

    public virtual DbSet<AnaAccountFigli> AnaAccountFiglis { get; set; }

    public virtual DbSet<AnaAgenziaCarichi> AnaAgenziaCarichis { get; set; }

    /// <summary>
    /// AnaAgenzie shares its primary key with the principal reached through IdagenziaNavigation, so
    /// the value passed to Find here is the same value that identifies that principal row.
    /// </summary>
    public virtual DbSet<AnaAgenzie> AnaAgenzies { get; set; }

    public virtual DbSet<AnaAnagrafica> AnaAnagraficas { get; set; }

    public virtual DbSet<AnaCanaliDiVenditum> AnaCanaliDiVendita { get; set; }

    public virtual DbSet<AnaContatti> AnaContattis { get; set; }

    public virtual DbSet<AnaEtichettePostiAziendum> AnaEtichettePostiAzienda { get; set; }

    public virtual DbSet<AnaOrganizzatori> AnaOrganizzatoris { get; set; }

    public virtual DbSet<AnaSistemiCollegati> AnaSistemiCollegatis { get; set; }

    public virtual DbSet<CfgDbVersion> CfgDbVersions { get; set; }

    public virtual DbSet<CfgLabel> CfgLabels { get; set; }

    public virtual DbSet<CfgListiniComplementari> CfgListiniComplementaris { get; set; }

    public virtual DbSet<CfgMaschereAnagrafica> CfgMaschereAnagraficas { get; set; }

    /// <summary>
    /// WrkMovimentiCassa and WrkMovimentiCassaScomposizioneBiglietto refer to CfgModalitaIncasso
    /// rows by IdModalitaIncasso. Each CfgModalitaIncasso row points to its own principal by a
    /// code, not by an id; see its mapping below.
    /// </summary>
    public virtual DbSet<CfgModalitaIncasso> CfgModalitaIncassos { get; set; }

    public virtual DbSet<CfgStampantiEclientDevice> CfgStampantiEclientDevices { get; set; }

    /// <summary>
    /// CfgTerminali, Log and TskHeader are the only types configured in OnModelCreating without
    /// either HasKey or HasNoKey, so their key property depends on EF Core's naming convention or
    /// on attributes on the class.
    /// </summary>
    public virtual DbSet<CfgTerminali> CfgTerminalis { get; set; }

    public virtual DbSet<CfgTerminaliConfigurazioni> CfgTerminaliConfigurazionis { get; set; }

    public virtual DbSet<CfgTerminaliStrutture> CfgTerminaliStruttures { get; set; }

    public virtual DbSet<CfgTipiModalitaIncasso> CfgTipiModalitaIncassos { get; set; }

    public virtual DbSet<CfgTitolaritaSistema> CfgTitolaritaSistemas { get; set; }

    public virtual DbSet<ChkAnagraficheEvento> ChkAnagraficheEventos { get; set; }

    /// <summary>
    /// Find needs all three key values in key order: IdEventoAbbonamento, IdEventoCollegato,
    /// IdDataEventoCollegato. The same pair of event ids may appear several times, as long as
    /// IdDataEventoCollegato differs.
    /// </summary>
    public virtual DbSet<EvcAbbonamentiEventi> EvcAbbonamentiEventis { get; set; }

    public virtual DbSet<EvcAltriProventiGenerici> EvcAltriProventiGenericis { get; set; }

    public virtual DbSet<EvcBlocchi> EvcBlocchis { get; set; }

    public virtual DbSet<EvcCarichi> EvcCarichis { get; set; }

    /// <summary>
    /// Find takes IdEvento first and IdDataEvento second, each as the exact CLR type of its key
    /// property, because Find rejects mismatched types. With 10 and 3 it returns date 3 of event
    /// 10, while swapping them looks up date 10 of event 3.
    /// </summary>
    public virtual DbSet<EvcDateEvento> EvcDateEventos { get; set; }

    public virtual DbSet<EvcDateEventoCnfg> EvcDateEventoCnfgs { get; set; }

    /// <summary>
    /// EvcEventi has the single-column key IdEvento. NetEventiSistemiCollegati rows point here
    /// through IdEvento, in a relationship that has no navigation on their side.
    /// </summary>
    public virtual DbSet<EvcEventi> EvcEventis { get; set; }

    public virtual DbSet<EvcEventiEtichette> EvcEventiEtichettes { get; set; }

    public virtual DbSet<EvcGruppoEventi> EvcGruppoEventis { get; set; }

    public virtual DbSet<EvcGruppoEventiEventi> EvcGruppoEventiEventis { get; set; }

    public virtual DbSet<EvcListini> EvcListinis { get; set; }

    public virtual DbSet<EvcListiniAltriProventiEvento> EvcListiniAltriProventiEventos { get; set; }

    public virtual DbSet<EvcListiniCanaliDiVenditum> EvcListiniCanaliDiVendita { get; set; }

    public virtual DbSet<EvcListiniListini> EvcListiniListinis { get; set; }

    /// <summary>
    /// EvcPostiEvento rows have the five-part key (IdEvento, IdDataEvento, IdBlocco, IdRiga,
    /// IdCol), so Find needs all five values in that order. The first three also form the row's
    /// foreign key.
    /// </summary>
    public virtual DbSet<EvcPostiEvento> EvcPostiEventos { get; set; }

    public virtual DbSet<EvcPostiEventoCanaliDiVenditum> EvcPostiEventoCanaliDiVendita { get; set; }

    public virtual DbSet<EvcPostiEventoEtichette> EvcPostiEventoEtichettes { get; set; }

    public virtual DbSet<EvcRidotti> EvcRidottis { get; set; }

    public virtual DbSet<EvcSettori> EvcSettoris { get; set; }

    public virtual DbSet<EvcSettoriPerListino> EvcSettoriPerListinos { get; set; }

    public virtual DbSet<FisEmissioni> FisEmissionis { get; set; }

    public virtual DbSet<FisEmissioniEsterne> FisEmissioniEsternes { get; set; }

    public virtual DbSet<FisEventiSistemiFiscali> FisEventiSistemiFiscalis { get; set; }

    public virtual DbSet<FisRiepiloghi> FisRiepiloghis { get; set; }

    public virtual DbSet<FisRiepiloghiDaGenerare> FisRiepiloghiDaGenerares { get; set; }

    public virtual DbSet<Log> Logs { get; set; }

    public virtual DbSet<NetEmail> NetEmails { get; set; }

    public virtual DbSet<NetEventiSistemiCollegati> NetEventiSistemiCollegatis { get; set; }

    public virtual DbSet<NetEventiSistemiDiVenditum> NetEventiSistemiDiVendita { get; set; }

    public virtual DbSet<Pratiche> Pratiches { get; set; }

    public virtual DbSet<PrePrelievi> PrePrelievis { get; set; }

    public virtual DbSet<PrzCompetition> PrzCompetitions { get; set; }

    public virtual DbSet<PrzPrizeList> PrzPrizeLists { get; set; }

    /// <summary>
    /// The Rpt sets, and further down the View, Vw and WrkPostiJoinSessioniSistemiFiscali sets, are
    /// mapped with HasNoKey and ToView. Queries on them return untracked objects, Find cannot be
    /// used, and SaveChanges cannot insert, update or delete them.
    /// </summary>
    public virtual DbSet<RptEmissioniSiae> RptEmissioniSiaes { get; set; }

    public virtual DbSet<RptEmissioniSiaeConOrigineRiemissione> RptEmissioniSiaeConOrigineRiemissiones { get; set; }

    public virtual DbSet<RptRapportoDiCassa> RptRapportoDiCassas { get; set; }

    public virtual DbSet<RptVenditeGiornoSistemaFiscale> RptVenditeGiornoSistemaFiscales { get; set; }

    public virtual DbSet<RptVenditeGiornoSistemaFiscaleDescrizioneClient> RptVenditeGiornoSistemaFiscaleDescrizioneClients { get; set; }

    public virtual DbSet<RptVenditeGiornoSistemaFiscaleDescrizioneClientEvento> RptVenditeGiornoSistemaFiscaleDescrizioneClientEventos { get; set; }

    public virtual DbSet<RptVenditeGiornoSistemaFiscaleEvento> RptVenditeGiornoSistemaFiscaleEventos { get; set; }

    public virtual DbSet<SiaeAltriProventi> SiaeAltriProventis { get; set; }

    public virtual DbSet<SiaeCarteAttivazione> SiaeCarteAttivaziones { get; set; }

    public virtual DbSet<SiaeOrdiniDiPosto> SiaeOrdiniDiPostos { get; set; }

    public virtual DbSet<SiaeSupporti> SiaeSupportis { get; set; }

    public virtual DbSet<SiaeTipoEvento> SiaeTipoEventos { get; set; }

    public virtual DbSet<SiaeTipoTitoloAbbonamento> SiaeTipoTitoloAbbonamentos { get; set; }

    public virtual DbSet<SvcLocali> SvcLocalis { get; set; }

    public virtual DbSet<SvcPartizionamentoMappa> SvcPartizionamentoMappas { get; set; }

    public virtual DbSet<SvcPartizione> SvcPartiziones { get; set; }

    public virtual DbSet<SvcPartizioneBlocco> SvcPartizioneBloccos { get; set; }

    public virtual DbSet<SvcPiante> SvcPiantes { get; set; }

    public virtual DbSet<SvcStrutture> SvcStruttures { get; set; }

    public virtual DbSet<TskAnnulli> TskAnnullis { get; set; }

    public virtual DbSet<TskHeader> TskHeaders { get; set; }

    public virtual DbSet<UsrAccountRolesAccount> UsrAccountRolesAccounts { get; set; }

    /// <summary>
    /// UserId is both the key and the foreign key of UsrLoginDatum, so there is at most one row
    /// here per UsrUser.
    /// </summary>
    public virtual DbSet<UsrLoginDatum> UsrLoginData { get; set; }

    public virtual DbSet<UsrRole> UsrRoles { get; set; }

    public virtual DbSet<UsrRolesAccount> UsrRolesAccounts { get; set; }

    public virtual DbSet<UsrUser> UsrUsers { get; set; }

    public virtual DbSet<UsrUsersRole> UsrUsersRoles { get; set; }

    /// <summary>
    /// Keyless view sets can still be filtered, joined and projected with LINQ; the resulting SQL
    /// runs against the view in the database.
    /// </summary>
    public virtual DbSet<ViewEvcDateEventoSmall> ViewEvcDateEventoSmalls { get; set; }

    public virtual DbSet<ViewEvcEventiDiscovery> ViewEvcEventiDiscoveries { get; set; }

    public virtual DbSet<ViewFisEmissioniGroupByOrdine> ViewFisEmissioniGroupByOrdines { get; set; }

    public virtual DbSet<ViewNts100PrenotazioneDisponibilitaTotaleEventiConfermati> ViewNts100PrenotazioneDisponibilitaTotaleEventiConfermatis { get; set; }

    public virtual DbSet<ViewNts100PrenotazioneEventiFuturi> ViewNts100PrenotazioneEventiFuturis { get; set; }

    public virtual DbSet<ViewNts100PrenotazioneEventiFuturiDate> ViewNts100PrenotazioneEventiFuturiDates { get; set; }

    public virtual DbSet<ViewNts100PrenotazioneEventiGiornalieri> ViewNts100PrenotazioneEventiGiornalieris { get; set; }

    public virtual DbSet<ViewNts100StruttureEventiFuturi> ViewNts100StruttureEventiFuturis { get; set; }

    public virtual DbSet<ViewReportAnagraficheBigliettiPerDatum> ViewReportAnagraficheBigliettiPerData { get; set; }

    public virtual DbSet<ViewReportVenditePerDataEvento> ViewReportVenditePerDataEventos { get; set; }

    public virtual DbSet<ViewSvcPartizionamentoEvento> ViewSvcPartizionamentoEventos { get; set; }

    public virtual DbSet<VwAnaAgenzie> VwAnaAgenzies { get; set; }

    public virtual DbSet<VwAnaOrganizzatori> VwAnaOrganizzatoris { get; set; }

    public virtual DbSet<VwDateEventoEtichette> VwDateEventoEtichettes { get; set; }

    public virtual DbSet<VwEvcDateEventoCanaliDiVenditum> VwEvcDateEventoCanaliDiVendita { get; set; }

    public virtual DbSet<VwEvcDateEventoJoinEvento> VwEvcDateEventoJoinEventos { get; set; }

    public virtual DbSet<VwEvcPostiEventoEtichetteGroupPerStatoEtichettum> VwEvcPostiEventoEtichetteGroupPerStatoEtichetta { get; set; }

    public virtual DbSet<VwEventiCanaliDiVenditum> VwEventiCanaliDiVendita { get; set; }

    public virtual DbSet<VwFisEmissioniValideSiae> VwFisEmissioniValideSiaes { get; set; }

    public virtual DbSet<VwFisEmissioniValideSiaeSmall> VwFisEmissioniValideSiaeSmalls { get; set; }

    public virtual DbSet<VwFisEmissioniWhiteList> VwFisEmissioniWhiteLists { get; set; }

    public virtual DbSet<VwPrePrelieviConDatiEmissioni> VwPrePrelieviConDatiEmissionis { get; set; }

    public virtual DbSet<VwUsrUser> VwUsrUsers { get; set; }

    /// <summary>
    /// WrkCarrelli rows link to CfgTerminali and UsrUser only through IdTerminale and UserId, with
    /// no navigation on the WrkCarrelli side. Loading the terminal or user row therefore needs an
    /// explicit join or a lookup by id.
    /// </summary>
    public virtual DbSet<WrkCarrelli> WrkCarrellis { get; set; }

    public virtual DbSet<WrkConnessioni> WrkConnessionis { get; set; }

    public virtual DbSet<WrkContatori> WrkContatoris { get; set; }

    public virtual DbSet<WrkMovimentiCassa> WrkMovimentiCassas { get; set; }

    public virtual DbSet<WrkMovimentiCassaScomposizioneBiglietto> WrkMovimentiCassaScomposizioneBigliettos { get; set; }

    public virtual DbSet<WrkPosti> WrkPostis { get; set; }

    /// <summary>
    /// Despite the wrk_ prefix it shares with tables, this type is mapped as a keyless view, so its
    /// rows come back untracked and cannot be saved.
    /// </summary>
    public virtual DbSet<WrkPostiJoinSessioniSistemiFiscali> WrkPostiJoinSessioniSistemiFiscalis { get; set; }

    public virtual DbSet<WrkSessioni> WrkSessionis { get; set; }

    public virtual DbSet<ZfutureClassiDiSconto> ZfutureClassiDiScontos { get; set; }

    public virtual DbSet<ZfutureContatti> ZfutureContattis { get; set; }

    public virtual DbSet<ZfutureDesTel> ZfutureDesTels { get; set; }

    public virtual DbSet<ZmaybeNumeratoreAbbonamento> ZmaybeNumeratoreAbbonamentos { get; set; }

    public virtual DbSet<ZmaybeNumeratoreBiglietto> ZmaybeNumeratoreBigliettos { get; set; }

    public virtual DbSet<ZmaybeNumeratoreVoucher> ZmaybeNumeratoreVouchers { get; set; }

    public virtual DbSet<ZmaybeSessioni> ZmaybeSessionis { get; set; }

    public virtual DbSet<ZtmpEvcPostiEventoPropagaPosto> ZtmpEvcPostiEventoPropagaPostos { get; set; }

    /// <summary>
    /// Called when the context initializes, after the constructor has stored its options.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
#warning To protect potentially sensitive information in your connection string, you should move it out of source code. You can avoid scaffolding the connection string by using the Name= syntax to read it from configuration - see https://go.microsoft.com/fwlink/?linkid=2131148. For more guidance on storing connection strings, see https://go.microsoft.com/fwlink/?LinkId=723263.
        // IsConfigured is false when no database provider was set in the options, as after the
        // parameterless constructor. Options passed to the other constructor therefore take
        // priority over the fallback.
        if (!optionsBuilder.IsConfigured)
        {
            // Fallback on the SQL Server provider. A context whose options already name a provider
            // never reaches this line.
            optionsBuilder.UseSqlServer("server=db.example,5883;database=PELLANIX_Next_Dev;user=<db-user>;password=<db-password>;");
        }
    }

    /// <summary>
    /// EF Core builds the model once per context type and caches it. This configuration therefore
    /// cannot depend on the state of any single instance, and everything set here is in place
    /// before OnModelCreatingPartial runs at the end.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<AnaAccount>(entity =>
        {
            // HasKey is needed because Idanagrafica does not fit the Id or AnaAccountId names that
            // EF Core looks for by convention. The same reason applies to the other explicit
            // single-column keys below.
            entity.HasKey(e => e.Idanagrafica);

            // ToTable replaces the default name taken from the DbSet property, so queries go to
            // ana_Account and not to a table named AnaAccounts.
            entity.ToTable("ana_Account");
        });

        modelBuilder.Entity<AnaAccountFigli>(entity =>
        {
            entity.HasKey(e => e.IdanagraficaFigli);

            entity.ToTable("ana_AccountFigli");

            // IdanagraficaParent links each child row to its parent, with AnaAccountFiglis as the
            // inverse collection. Adding a child to that collection sets IdanagraficaParent during
            // SaveChanges. No relationship in this method sets a delete behaviour, so EF Core's
            // defaults apply: cascade when the foreign key property is non-nullable, ClientSetNull
            // when it is nullable.
            entity.HasOne(d => d.IdanagraficaParentNavigation).WithMany(p => p.AnaAccountFiglis)
                .HasForeignKey(d => d.IdanagraficaParent);
        });

        modelBuilder.Entity<AnaAgenziaCarichi>(entity =>
        {
            entity.HasKey(e => e.IdAgenzieCarichi);

            entity.ToTable("ana_AgenziaCarichi");
        });

        modelBuilder.Entity<AnaAgenzie>(entity =>
        {
            entity.HasKey(e => e.Idagenzia);

            entity.ToTable("ana_Agenzie");

            // Idagenzia is both the primary key and the foreign key, so each principal has at most
            // one AnaAgenzie row, and that row must carry exactly the principal's key value. The
            // generic HasForeignKey<AnaAgenzie> tells EF which side of this one-to-one is the
            // dependent, which it cannot infer from the navigations alone.
            entity.HasOne(d => d.IdagenziaNavigation).WithOne(p => p.AnaAgenzie)
                .HasForeignKey<AnaAgenzie>(d => d.Idagenzia);
        });

        modelBuilder.Entity<AnaAnagrafica>(entity =>
        {
            entity.HasKey(e => e.Idanagrafica);

            entity.ToTable("ana_Anagrafica");
        });

        modelBuilder.Entity<AnaCanaliDiVenditum>(entity =>
        {
            entity.HasKey(e => e.IdcanaleDiVendita);

            entity.ToTable("ana_CanaliDiVendita");
        });

        modelBuilder.Entity<AnaContatti>(entity =>
        {
            entity.HasKey(e => e.Idcontatti);

            entity.ToTable("ana_Contatti");

            // Many AnaContatti rows can point at one principal through Idanagrafica, and the
            // principal reaches them through AnaContattis.
            entity.HasOne(d => d.IdanagraficaNavigation).WithMany(p => p.AnaContattis)
                .HasForeignKey(d => d.Idanagrafica);
        });

        modelBuilder.Entity<AnaEtichettePostiAziendum>(entity =>
        {
            entity.HasKey(e => e.IdEtichettePostiAzienda);

            entity.ToTable("ana_EtichettePostiAzienda");

            // Each AnaEtichettePostiAziendum row names at most one principal row through
            // IdcanaleDiVenditaDefault. That principal lists every row pointing at it in
            // AnaEtichettePostiAzienda.
            entity.HasOne(d => d.IdcanaleDiVenditaDefaultNavigation).WithMany(p => p.AnaEtichettePostiAzienda)
                .HasForeignKey(d => d.IdcanaleDiVenditaDefault);
        });

        modelBuilder.Entity<AnaOrganizzatori>(entity =>
        {
            entity.HasKey(e => e.Idorganizzatore);

            entity.ToTable("ana_Organizzatori");

            // Same shared-key one-to-one as AnaAgenzie. An AnaOrganizzatori row with
            // Idorganizzatore 42 is valid only while the principal keyed 42 exists, and no second
            // row can use 42.
            entity.HasOne(d => d.IdorganizzatoreNavigation).WithOne(p => p.AnaOrganizzatori)
                .HasForeignKey<AnaOrganizzatori>(d => d.Idorganizzatore);
        });

        modelBuilder.Entity<AnaSistemiCollegati>(entity =>
        {
            entity.HasKey(e => e.IdsistemiCollegati);

            entity.ToTable("ana_SistemiCollegati");

            // IdanagraficaCollegata carries the link. CfgTitolaritaSistema below uses a column
            // with the same name, but configures it as a separate relationship with its own
            // inverse collection.
            entity.HasOne(d => d.IdanagraficaCollegataNavigation).WithMany(p => p.AnaSistemiCollegatis)
                .HasForeignKey(d => d.IdanagraficaCollegata);
        });

        modelBuilder.Entity<CfgDbVersion>(entity =>
        {
            entity.HasKey(e => e.DbvId);

            entity.ToTable("cfg_DbVersion");
        });

        modelBuilder.Entity<CfgLabel>(entity =>
        {
            entity.HasKey(e => e.Idlabels);

            entity.ToTable("cfg_Label");
        });

        modelBuilder.Entity<CfgListiniComplementari>(entity =>
        {
            entity.HasKey(e => e.IdListiniComplementari);

            entity.ToTable("cfg_ListiniComplementari");
        });

        modelBuilder.Entity<CfgMaschereAnagrafica>(entity =>
        {
            entity.HasKey(e => e.IdMaschereAnagrafica);

            entity.ToTable("cfg_MaschereAnagrafica");
        });

        modelBuilder.Entity<CfgModalitaIncasso>(entity =>
        {
            entity.HasKey(e => e.IdModalitaIncasso);

            entity.ToTable("cfg_ModalitaIncasso");

            // HasPrincipalKey makes CodiceTipo match the principal's Codice instead of its primary
            // key. This turns Codice into an alternate key, so EF expects it to be unique and
            // non-null and will not let it change on a tracked principal. For example, a row whose
            // CodiceTipo is C joins the principal whose Codice is C, whatever that principal's id
            // is.
            entity.HasOne(d => d.CodiceTipoNavigation).WithMany(p => p.CfgModalitaIncassos)
                .HasPrincipalKey(p => p.Codice)
                .HasForeignKey(d => d.CodiceTipo);
        });

        modelBuilder.Entity<CfgStampantiEclientDevice>(entity =>
        {
            entity.HasKey(e => e.IdstampantiEclientDevices);

            entity.ToTable("cfg_StampantiEclientDevice");
        });

        // This type has no HasKey, so its key comes from EF Core's convention (a property named Id
        // or CfgTerminaliId) or from a key attribute on the class. If neither exists, building the
        // model throws. The same holds for Log and TskHeader below.
        modelBuilder.Entity<CfgTerminali>(entity =>
        {
            entity.ToTable("cfg_Terminali");

            // Two independent foreign keys, each with an inverse collection named CfgTerminalis on
            // its own principal. A terminal row can reference one principal through
            // IdcartaSiaeSigilliPreferenziale and another through IdstampanteEclientDevices.
            entity.HasOne(d => d.IdcartaSiaeSigilliPreferenzialeNavigation).WithMany(p => p.CfgTerminalis)
                .HasForeignKey(d => d.IdcartaSiaeSigilliPreferenziale);

            entity.HasOne(d => d.IdstampanteEclientDevicesNavigation).WithMany(p => p.CfgTerminalis)
                .HasForeignKey(d => d.IdstampanteEclientDevices);
        });

        modelBuilder.Entity<CfgTerminaliConfigurazioni>(entity =>
        {
            entity.HasKey(e => e.IdTerminaliConfigurazioni);

            entity.ToTable("cfg_TerminaliConfigurazioni");
        });

        modelBuilder.Entity<CfgTerminaliStrutture>(entity =>
        {
            entity.HasKey(e => e.IdTerminaliStrutture);

            entity.ToTable("cfg_TerminaliStrutture");

            entity.HasOne(d => d.IdTerminaleNavigation).WithMany(p => p.CfgTerminaliStruttures)
                .HasForeignKey(d => d.IdTerminale);
        });

        modelBuilder.Entity<CfgTipiModalitaIncasso>(entity =>
        {
            entity.HasKey(e => e.IdTipiModalitaIncasso);

            entity.ToTable("cfg_TipiModalitaIncasso");
        });

        modelBuilder.Entity<CfgTitolaritaSistema>(entity =>
        {
            entity.HasKey(e => e.Idtitolare);

            entity.ToTable("cfg_TitolaritaSistema");

            // This relationship is separate from the AnaSistemiCollegati one above, even though
            // both use a column named IdanagraficaCollegata. Each has its own inverse collection
            // on its principal.
            entity.HasOne(d => d.IdanagraficaCollegataNavigation).WithMany(p => p.CfgTitolaritaSistemas)
                .HasForeignKey(d => d.IdanagraficaCollegata);
        });

        modelBuilder.Entity<ChkAnagraficheEvento>(entity =>
        {
            entity.HasKey(e => e.IdanagraficheEvento);

            entity.ToTable("chk_AnagraficheEvento");

            entity.HasOne(d => d.IdanagraficaNavigation).WithMany(p => p.ChkAnagraficheEventos)
                .HasForeignKey(d => d.Idanagrafica);
        });

        modelBuilder.Entity<EvcAbbonamentiEventi>(entity =>
        {
            // A three-part key with no relationship configured here, so EF enforces only that each
            // triple is unique. The model declares no foreign keys for these columns, so EF will
            // neither fix up navigations nor cascade anything through them.
            entity.HasKey(e => new { e.IdEventoAbbonamento, e.IdEventoCollegato, e.IdDataEventoCollegato });

            entity.ToTable("evc_AbbonamentiEventi");
        });

        modelBuilder.Entity<EvcAltriProventiGenerici>(entity =>
        {
            entity.HasKey(e => e.IdAltriProventiGenerici);

            entity.ToTable("evc_AltriProventiGenerici");
        });

        modelBuilder.Entity<EvcBlocchi>(entity =>
        {
            // The key adds IdBlocco to the two date columns. The full triple must be unique, while
            // IdBlocco alone may repeat across different event dates.
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento, e.IdBlocco });

            entity.ToTable("evc_Blocchi");

            // The foreign key reuses IdEvento and IdDataEvento from the key and adds IdSettore,
            // which keeps a block and its parent on the same event date. EF pairs a composite
            // foreign key with the principal key by position, so the order here must match the
            // order of that principal key.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcBlocchis)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento, d.IdSettore });
        });

        modelBuilder.Entity<EvcCarichi>(entity =>
        {
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento, e.IdBlocco, e.IdCarico });

            entity.ToTable("evc_Carichi");

            // The first three key columns double as the foreign key, so a row keyed (10, 3, 7, 1)
            // belongs to the parent keyed (10, 3, 7). Changing any of those three columns would
            // change both the row's identity and its parent, and EF does not allow key changes on
            // a tracked entity.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcCarichis)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento, d.IdBlocco });

            // A second, independent foreign key. IdcanaleDiVendita is not part of the key, so it
            // can change without changing the row's identity.
            entity.HasOne(d => d.IdcanaleDiVenditaNavigation).WithMany(p => p.EvcCarichis)
                .HasForeignKey(d => d.IdcanaleDiVendita);
        });

        modelBuilder.Entity<EvcDateEvento>(entity =>
        {
            // IdDataEvento is unique only within one IdEvento, so (10, 3) and (11, 3) are two
            // different rows.
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento });

            entity.ToTable("evc_DateEvento");

            // Only IdEvento is the foreign key, pointing at a single-column principal key. The
            // pair (IdEvento, IdDataEvento) then serves as the foreign key of many tables below.
            entity.HasOne(d => d.IdEventoNavigation).WithMany(p => p.EvcDateEventos)
                .HasForeignKey(d => d.IdEvento);
        });

        modelBuilder.Entity<EvcDateEventoCnfg>(entity =>
        {
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento });

            entity.ToTable("evc_DateEventoCnfg");

            // A one-to-one on a shared composite key: the row's key (IdEvento, IdDataEvento) is
            // also its foreign key. Each principal row therefore has at most one EvcDateEventoCnfg
            // row, and that row must have the principal's exact key.
            entity.HasOne(d => d.Id).WithOne(p => p.EvcDateEventoCnfg)
                .HasForeignKey<EvcDateEventoCnfg>(d => new { d.IdEvento, d.IdDataEvento });
        });

        modelBuilder.Entity<EvcEventi>(entity =>
        {
            entity.HasKey(e => e.IdEvento);

            entity.ToTable("evc_Eventi");
        });

        modelBuilder.Entity<EvcEventiEtichette>(entity =>
        {
            entity.HasKey(e => e.IdeventiEtichette);

            entity.ToTable("evc_EventiEtichette");

            entity.HasOne(d => d.IdEventoNavigation).WithMany(p => p.EvcEventiEtichettes)
                .HasForeignKey(d => d.IdEvento);
        });

        modelBuilder.Entity<EvcGruppoEventi>(entity =>
        {
            entity.HasKey(e => e.IdgruppoEventi);

            entity.ToTable("evc_GruppoEventi");
        });

        modelBuilder.Entity<EvcGruppoEventiEventi>(entity =>
        {
            entity.HasKey(e => e.IdeventiGruppiEventi);

            entity.ToTable("evc_GruppoEventiEventi");
        });

        modelBuilder.Entity<EvcListini>(entity =>
        {
            // IdListino is unique only within one event date, and Find needs IdEvento,
            // IdDataEvento and IdListino in that order.
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento, e.IdListino });

            entity.ToTable("evc_Listini");

            // (IdEvento, IdDataEvento) links each EvcListini row to its principal. EvcRidotti and
            // EvcSettoriPerListino below extend this three-part key with one more column.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcListinis)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });
        });

        modelBuilder.Entity<EvcListiniAltriProventiEvento>(entity =>
        {
            entity.HasKey(e => e.IdListiniAltriProventiEvento);

            entity.ToTable("evc_ListiniAltriProventiEvento");

            // This row has its own single-column key but is still tied to its principal by the
            // two-column foreign key (IdEvento, IdDataEvento). Unlike the composite-key tables,
            // its parent can change without changing its identity.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcListiniAltriProventiEventos)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });
        });

        modelBuilder.Entity<EvcListiniCanaliDiVenditum>(entity =>
        {
            entity.HasKey(e => e.IdlistiniCanaliDiVendita);

            entity.ToTable("evc_ListiniCanaliDiVendita");

            // With one composite foreign key on (IdEvento, IdDataEvento) and one on
            // IdcanaleDiVendita, this table links its two principals through the surrogate key
            // IdlistiniCanaliDiVendita. The model sets no unique constraint on the pair.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcListiniCanaliDiVendita)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });

            entity.HasOne(d => d.IdcanaleDiVenditaNavigation).WithMany(p => p.EvcListiniCanaliDiVendita)
                .HasForeignKey(d => d.IdcanaleDiVendita);
        });

        modelBuilder.Entity<EvcListiniListini>(entity =>
        {
            entity.HasKey(e => e.IdlistiniListini);

            entity.ToTable("evc_ListiniListini");

            // Four relationships on one row. Id and IdNavigation use the three-column Pacchetto
            // and Collegato foreign keys, and Id1 and Id2 extend each of them with its Ridotto
            // column. Each has its own inverse collection, which is how EF keeps the four apart.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcListiniListiniIds)
                .HasForeignKey(d => new { d.IdEventoPacchetto, d.IdDataEventoPacchetto, d.IdListinoPacchetto });

            entity.HasOne(d => d.IdNavigation).WithMany(p => p.EvcListiniListiniIdNavigations)
                .HasForeignKey(d => new { d.IdEventoCollegato, d.IdDataEventoCollegata, d.IdListinoCollegato });

            // A four-column foreign key such as (IdEventoPacchetto, IdDataEventoPacchetto,
            // IdListinoPacchetto, IdRidottoPacchetto) must match, column by column and in the same
            // order, a principal key of four parts.
            entity.HasOne(d => d.Id1).WithMany(p => p.EvcListiniListiniId1s)
                .HasForeignKey(d => new { d.IdEventoPacchetto, d.IdDataEventoPacchetto, d.IdListinoPacchetto, d.IdRidottoPacchetto });

            entity.HasOne(d => d.Id2).WithMany(p => p.EvcListiniListiniId2s)
                .HasForeignKey(d => new { d.IdEventoCollegato, d.IdDataEventoCollegata, d.IdListinoCollegato, d.IdRidottoCollegato });
        });

        modelBuilder.Entity<EvcPostiEvento>(entity =>
        {
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento, e.IdBlocco, e.IdRiga, e.IdCol });

            entity.ToTable("evc_PostiEvento");

            // The first three key columns are also the foreign key, so a row's identity fixes its
            // parent. IdRiga and IdCol then pick out one row within that parent: the key (10, 3,
            // 7, 2, 5) belongs to the parent (10, 3, 7).
            entity.HasOne(d => d.Id).WithMany(p => p.EvcPostiEventos)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento, d.IdBlocco });
        });

        modelBuilder.Entity<EvcPostiEventoCanaliDiVenditum>(entity =>
        {
            entity.HasKey(e => e.IdpostiCanaliDiVendita);

            entity.ToTable("evc_PostiEventoCanaliDiVendita");

            // The composite foreign key is on (IdEvento, IdDataEvento), not on the five-column
            // EvcPostiEvento key. These rows therefore hang off their principal at the two-column
            // level, next to IdcanaleDiVendita.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcPostiEventoCanaliDiVendita)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });

            entity.HasOne(d => d.IdcanaleDiVenditaNavigation).WithMany(p => p.EvcPostiEventoCanaliDiVendita)
                .HasForeignKey(d => d.IdcanaleDiVendita);
        });

        modelBuilder.Entity<EvcPostiEventoEtichette>(entity =>
        {
            entity.HasKey(e => e.IdpostiEtichette);

            entity.ToTable("evc_PostiEventoEtichette");

            // Like the channel table above, this table is linked at the two-column level
            // (IdEvento, IdDataEvento) through the surrogate key IdpostiEtichette.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcPostiEventoEtichettes)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });
        });

        modelBuilder.Entity<EvcRidotti>(entity =>
        {
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento, e.IdListino, e.IdRidotto });

            entity.ToTable("evc_Ridotti");

            // The first three key columns are the foreign key, so a row keyed (10, 3, 2, 1)
            // belongs to the parent keyed (10, 3, 2), and IdRidotto only has to be unique within
            // that parent.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcRidottis)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento, d.IdListino });
        });

        modelBuilder.Entity<EvcSettori>(entity =>
        {
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento, e.IdSettore });

            entity.ToTable("evc_Settori");

            // IdSettore is unique only within its event date. This three-part key matches, column
            // for column, the foreign key that NetEventiSistemiDiVendita declares with
            // HasOne<EvcSettori>.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcSettoris)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });
        });

        modelBuilder.Entity<EvcSettoriPerListino>(entity =>
        {
            entity.HasKey(e => new { e.IdEvento, e.IdDataEvento, e.IdListino, e.IdSettore });

            entity.ToTable("evc_SettoriPerListino");

            // IdEvento and IdDataEvento take part in both foreign keys, so the parents reached
            // through Id and IdNavigation always share one event date. For example, a row keyed
            // (10, 3, 2, 4) links the parent (10, 3, 2), through IdListino, with the parent (10,
            // 3, 4), through IdSettore.
            entity.HasOne(d => d.Id).WithMany(p => p.EvcSettoriPerListinos)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento, d.IdListino });

            entity.HasOne(d => d.IdNavigation).WithMany(p => p.EvcSettoriPerListinos)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento, d.IdSettore });
        });

        modelBuilder.Entity<FisEmissioni>(entity =>
        {
            entity.HasKey(e => e.IdEmissione);

            entity.ToTable("fis_Emissioni");

            // Single surrogate key IdEmissione. The event date is a two-column foreign key outside
            // the key, so it can be reassigned without changing the row's identity.
            entity.HasOne(d => d.Id).WithMany(p => p.FisEmissionis)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });
        });

        modelBuilder.Entity<FisEmissioniEsterne>(entity =>
        {
            entity.HasKey(e => e.IdEmissioneEsterna);

            entity.ToTable("fis_EmissioniEsterne");

            entity.HasOne(d => d.Id).WithMany(p => p.FisEmissioniEsternes)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });

            // IdSistemaCollegato is a separate foreign key, independent of the date columns.
            entity.HasOne(d => d.IdSistemaCollegatoNavigation).WithMany(p => p.FisEmissioniEsternes)
                .HasForeignKey(d => d.IdSistemaCollegato);
        });

        modelBuilder.Entity<FisEventiSistemiFiscali>(entity =>
        {
            entity.HasKey(e => e.IdeventiSistemiFiscali);

            entity.ToTable("fis_EventiSistemiFiscali");

            // Three relationships share IdEvento: one uses it alone, one adds IdDataEvento, and
            // one adds IdDataEvento and IdSettore. A row pointing at a sector row therefore also
            // points at that row's date and event, and changing IdEvento through one navigation
            // moves the column the other two depend on.
            entity.HasOne(d => d.Id).WithMany(p => p.FisEventiSistemiFiscalis)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });

            entity.HasOne(d => d.IdEventoNavigation).WithMany(p => p.FisEventiSistemiFiscalis)
                .HasForeignKey(d => d.IdEvento);

            entity.HasOne(d => d.IdNavigation).WithMany(p => p.FisEventiSistemiFiscalis)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento, d.IdSettore });

            // IdSistemaFiscale is independent of the event columns.
            entity.HasOne(d => d.IdSistemaFiscaleNavigation).WithMany(p => p.FisEventiSistemiFiscalis)
                .HasForeignKey(d => d.IdSistemaFiscale);
        });

        modelBuilder.Entity<FisRiepiloghi>(entity =>
        {
            entity.HasKey(e => e.IdRiepilogo);

            entity.ToTable("fis_Riepiloghi");
        });

        modelBuilder.Entity<FisRiepiloghiDaGenerare>(entity =>
        {
            entity.HasKey(e => e.IdRiepilogoDaGenerare);

            entity.ToTable("fis_RiepiloghiDaGenerare");
        });

        modelBuilder.Entity<Log>(entity =>
        {
            // Log has no HasKey, so its key depends on convention or attributes, and like Pratiche
            // its table name carries no prefix.
            entity.ToTable("Log");
        });

        modelBuilder.Entity<NetEmail>(entity =>
        {
            entity.HasKey(e => e.IdEmail);

            entity.ToTable("net_Email");
        });

        modelBuilder.Entity<NetEventiSistemiCollegati>(entity =>
        {
            entity.HasKey(e => e.IdEventiSistemiCollegati);

            entity.ToTable("net_EventiSistemiCollegati");

            // HasOne<EvcEventi>() declares the relationship with no navigation on this side. The
            // row carries only IdEvento, and EvcEventi reaches it through
            // NetEventiSistemiCollegatis.
            entity.HasOne<EvcEventi>().WithMany(p => p.NetEventiSistemiCollegatis)
                .HasForeignKey(d => d.IdEvento);

            entity.HasOne<AnaSistemiCollegati>().WithMany(p => p.NetEventiSistemiCollegatis)
                .HasForeignKey(d => d.IdSistemaCollegato);
        });

        modelBuilder.Entity<NetEventiSistemiDiVenditum>(entity =>
        {
            entity.HasKey(e => e.IdEventiSistemiDiVendita);

            entity.ToTable("net_EventiSistemiDiVendita");

            // The two-column and three-column foreign keys share IdEvento and IdDataEvento, so the
            // EvcSettori row referenced must belong to the same EvcDateEvento row.
            entity.HasOne<EvcDateEvento>().WithMany(p => p.NetEventiSistemiDiVendita)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento });

            entity.HasOne<EvcSettori>().WithMany(p => p.NetEventiSistemiDiVendita)
                .HasForeignKey(d => new { d.IdEvento, d.IdDataEvento, d.IdSettore });
        });

        modelBuilder.Entity<Pratiche>(entity =>
        {
            entity.HasKey(e => e.IdPratica);

            entity.ToTable("Pratiche");
        });

        modelBuilder.Entity<PrePrelievi>(entity =>
        {
            entity.HasKey(e => e.IdPrelievo);

            entity.ToTable("pre_Prelievi");
        });

        modelBuilder.Entity<PrzCompetition>(entity =>
        {
            entity.HasKey(e => e.IdCompetition);

            entity.ToTable("prz_Competition");
        });

        modelBuilder.Entity<PrzPrizeList>(entity =>
        {
            entity.HasKey(e => e.IdPrizeList);

            entity.ToTable("prz_PrizeList");
        });

        // HasNoKey with ToView maps a read-only view. EF Core migrations leave views mapped this
        // way out of the schema they create, so the view must already exist in the database.
        modelBuilder.Entity<RptEmissioniSiae>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("rpt_EmissioniSiae");
        });

        modelBuilder.Entity<RptEmissioniSiaeConOrigineRiemissione>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("rpt_EmissioniSiaeConOrigineRiemissione");
        });

        modelBuilder.Entity<RptRapportoDiCassa>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("rpt_RapportoDiCassa");
        });

        modelBuilder.Entity<RptVenditeGiornoSistemaFiscale>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("rpt_VenditeGiornoSistemaFiscale");
        });

        modelBuilder.Entity<RptVenditeGiornoSistemaFiscaleDescrizioneClient>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("rpt_VenditeGiornoSistemaFiscaleDescrizioneClient");
        });

        modelBuilder.Entity<RptVenditeGiornoSistemaFiscaleDescrizioneClientEvento>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("rpt_VenditeGiornoSistemaFiscaleDescrizioneClientEvento");
        });

        modelBuilder.Entity<RptVenditeGiornoSistemaFiscaleEvento>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("rpt_VenditeGiornoSistemaFiscaleEvento");
        });

        modelBuilder.Entity<SiaeAltriProventi>(entity =>
        {
            entity.HasKey(e => e.IdAltriProventi);

            entity.ToTable("siae_AltriProventi");
        });

        modelBuilder.Entity<SiaeCarteAttivazione>(entity =>
        {
            entity.HasKey(e => e.IdcarteAttivazione);

            entity.ToTable("siae_CarteAttivazione");
        });

        modelBuilder.Entity<SiaeOrdiniDiPosto>(entity =>
        {
            entity.HasKey(e => e.IdOrdiniDiPosto);

            entity.ToTable("siae_OrdiniDiPosto");
        });

        modelBuilder.Entity<SiaeSupporti>(entity =>
        {
            entity.HasKey(e => e.Idsupporti);

            entity.ToTable("siae_Supporti");
        });

        modelBuilder.Entity<SiaeTipoEvento>(entity =>
        {
            entity.HasKey(e => e.IdTipoEvento);

            entity.ToTable("siae_TipoEvento");
        });

        modelBuilder.Entity<SiaeTipoTitoloAbbonamento>(entity =>
        {
            entity.HasKey(e => e.IdTipoTitoloAbbonamento);

            entity.ToTable("siae_TipoTitoloAbbonamento");
        });

        modelBuilder.Entity<SvcLocali>(entity =>
        {
            entity.HasKey(e => e.IdLocale);

            entity.ToTable("svc_Locali");

            entity.HasOne(d => d.IdStrutturaNavigation).WithMany(p => p.SvcLocalis)
                .HasForeignKey(d => d.IdStruttura);
        });

        modelBuilder.Entity<SvcPartizionamentoMappa>(entity =>
        {
            entity.HasKey(e => e.IdpartizionamentoMappa);

            entity.ToTable("svc_PartizionamentoMappa");
        });

        modelBuilder.Entity<SvcPartizione>(entity =>
        {
            entity.HasKey(e => e.Idpartizione);

            entity.ToTable("svc_Partizione");

            entity.HasOne(d => d.IdpartizionamentoMappaNavigation).WithMany(p => p.SvcPartiziones)
                .HasForeignKey(d => d.IdpartizionamentoMappa);
        });

        modelBuilder.Entity<SvcPartizioneBlocco>(entity =>
        {
            entity.HasKey(e => e.IdpartizioneBlocco);

            entity.ToTable("svc_PartizioneBlocco");

            entity.HasOne(d => d.IdpartizioneNavigation).WithMany(p => p.SvcPartizioneBloccos)
                .HasForeignKey(d => d.Idpartizione);
        });

        modelBuilder.Entity<SvcPiante>(entity =>
        {
            entity.HasKey(e => e.IdPianta);

            entity.ToTable("svc_Piante");

            entity.HasOne(d => d.IdLocaleNavigation).WithMany(p => p.SvcPiantes)
                .HasForeignKey(d => d.IdLocale);
        });

        modelBuilder.Entity<SvcStrutture>(entity =>
        {
            entity.HasKey(e => e.IdStruttura);

            entity.ToTable("svc_Strutture");
        });

        modelBuilder.Entity<TskAnnulli>(entity =>
        {
            entity.HasKey(e => e.Idannullamenti);

            entity.ToTable("tsk_Annulli");

            // Two foreign keys, IdEmissioneAnnullo and IdEmissione, each with its own inverse
            // collection on its principal. One row can therefore reference two different principal
            // rows, and EF can tell which column each navigation follows.
            entity.HasOne(d => d.IdEmissioneAnnulloNavigation).WithMany(p => p.TskAnnulliIdEmissioneAnnulloNavigations)
                .HasForeignKey(d => d.IdEmissioneAnnullo);

            entity.HasOne(d => d.IdEmissioneNavigation).WithMany(p => p.TskAnnulliIdEmissioneNavigations)
                .HasForeignKey(d => d.IdEmissione);

            entity.HasOne(d => d.IdtaskNavigation).WithMany(p => p.TskAnnullis)
                .HasForeignKey(d => d.Idtask);
        });

        modelBuilder.Entity<TskHeader>(entity =>
        {
            // Mapped to tsk_Header without HasKey; see the note at CfgTerminali.
            entity.ToTable("tsk_Header");
        });

        modelBuilder.Entity<UsrAccountRolesAccount>(entity =>
        {
            // Composite key (Idanagrafica, RoleId): each pair may occur once, and Find needs
            // Idanagrafica first.
            entity.HasKey(e => new { e.Idanagrafica, e.RoleId });

            entity.ToTable("usr_AccountRolesAccount");

            entity.HasOne(d => d.IdanagraficaNavigation).WithMany(p => p.UsrAccountRolesAccounts)
                .HasForeignKey(d => d.Idanagrafica);

            // Role and IdanagraficaNavigation are separate navigations. Both foreign keys are also
            // key columns, so neither can change on a tracked row.
            entity.HasOne(d => d.Role).WithMany(p => p.UsrAccountRolesAccounts)
                .HasForeignKey(d => d.RoleId);
        });

        modelBuilder.Entity<UsrLoginDatum>(entity =>
        {
            entity.HasKey(e => e.UserId);

            entity.ToTable("usr_LoginData");

            // UserId is both the key and the foreign key, so there is at most one row per user,
            // and its UserId must be an existing user's key.
            entity.HasOne(d => d.User).WithOne(p => p.UsrLoginDatum)
                .HasForeignKey<UsrLoginDatum>(d => d.UserId);
        });

        modelBuilder.Entity<UsrRole>(entity =>
        {
            entity.HasKey(e => e.RoleId);

            entity.ToTable("usr_Role");
        });

        modelBuilder.Entity<UsrRolesAccount>(entity =>
        {
            // Keyed by RoleId alone, so this table holds at most one row per RoleId value.
            entity.HasKey(e => e.RoleId);

            entity.ToTable("usr_RolesAccount");
        });

        modelBuilder.Entity<UsrUser>(entity =>
        {
            entity.HasKey(e => e.UserId);

            entity.ToTable("usr_User");

            entity.HasOne(d => d.IdAnagraficaAccountUtenteNavigation).WithMany(p => p.UsrUsers)
                .HasForeignKey(d => d.IdAnagraficaAccountUtente);

            entity.HasOne(d => d.IdTerminaleDefaultNavigation).WithMany(p => p.UsrUsers)
                .HasForeignKey(d => d.IdTerminaleDefault);

            // A many-to-many through a join with no CLR class: the join is a shared-type entity
            // named UsrUsersTerminali, whose rows are Dictionary<string, object> property bags.
            // Adding a CfgTerminali to a user's IdTerminales and calling SaveChanges inserts a row
            // into usr_UsersTerminali, and removing it deletes that row.
            entity.HasMany(d => d.IdTerminales).WithMany(p => p.Users)
                .UsingEntity<Dictionary<string, object>>(
                    "UsrUsersTerminali",
                    r => r.HasOne<CfgTerminali>().WithMany().HasForeignKey("IdTerminale"),
                    l => l.HasOne<UsrUser>().WithMany().HasForeignKey("UserId"),
                    j =>
                    {
                        // The composite key (UserId, IdTerminale) stops the same user and terminal
                        // pair from being stored twice. The names are plain strings, so a rename
                        // must be made in every place the string occurs.
                        j.HasKey("UserId", "IdTerminale");
                        // ToTable gives the join its table name; the shared-type name above only
                        // identifies the join inside the model.
                        j.ToTable("usr_UsersTerminali");
                    });

            // Same property-bag join pattern, linking UsrUser to AnaAgenzie through
            // usr_UsersAgenzie.
            entity.HasMany(d => d.Idagenzia).WithMany(p => p.Users)
                .UsingEntity<Dictionary<string, object>>(
                    "UsrUsersAgenzie",
                    r => r.HasOne<AnaAgenzie>().WithMany().HasForeignKey("Idagenzia"),
                    l => l.HasOne<UsrUser>().WithMany().HasForeignKey("UserId"),
                    j =>
                    {
                        // (UserId, Idagenzia) keeps each pair unique.
                        j.HasKey("UserId", "Idagenzia");
                        j.ToTable("usr_UsersAgenzie");
                    });

            // A third join with the same pattern, to AnaAccount through usr_UsersAccount. No DbSet
            // exposes these joins, so querying one directly takes Set<Dictionary<string,
            // object>>("UsrUsersAccount").
            entity.HasMany(d => d.Idanagraficas).WithMany(p => p.Users)
                .UsingEntity<Dictionary<string, object>>(
                    "UsrUsersAccount",
                    r => r.HasOne<AnaAccount>().WithMany().HasForeignKey("Idanagrafica"),
                    l => l.HasOne<UsrUser>().WithMany().HasForeignKey("UserId"),
                    j =>
                    {
                        j.HasKey("UserId", "Idanagrafica");
                        j.ToTable("usr_UsersAccount");
                    });
        });

        modelBuilder.Entity<UsrUsersRole>(entity =>
        {
            // Unlike the three joins above, this join has its own class and DbSet (UsrUsersRoles),
            // so its rows can be queried and saved directly. The composite key (UserId, RoleId)
            // still allows each pair only once.
            entity.HasKey(e => new { e.UserId, e.RoleId });

            entity.ToTable("usr_UsersRole");

            entity.HasOne(d => d.Role).WithMany(p => p.UsrUsersRoles)
                .HasForeignKey(d => d.RoleId);

            entity.HasOne(d => d.User).WithMany(p => p.UsrUsersRoles)
                .HasForeignKey(d => d.UserId);
        });

        modelBuilder.Entity<ViewEvcDateEventoSmall>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_EvcDateEventoSmall");
        });

        modelBuilder.Entity<ViewEvcEventiDiscovery>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_EvcEventiDiscovery");
        });

        modelBuilder.Entity<ViewFisEmissioniGroupByOrdine>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_FisEmissioniGroupByOrdine");
        });

        modelBuilder.Entity<ViewNts100PrenotazioneDisponibilitaTotaleEventiConfermati>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_Nts100PrenotazioneDisponibilitaTotaleEventiConfermati");
        });

        modelBuilder.Entity<ViewNts100PrenotazioneEventiFuturi>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_Nts100PrenotazioneEventiFuturi");
        });

        modelBuilder.Entity<ViewNts100PrenotazioneEventiFuturiDate>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_Nts100PrenotazioneEventiFuturiDate");
        });

        modelBuilder.Entity<ViewNts100PrenotazioneEventiGiornalieri>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_Nts100PrenotazioneEventiGiornalieri");
        });

        modelBuilder.Entity<ViewNts100StruttureEventiFuturi>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_Nts100StruttureEventiFuturi");
        });

        modelBuilder.Entity<ViewReportAnagraficheBigliettiPerDatum>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_ReportAnagraficheBigliettiPerData");
        });

        modelBuilder.Entity<ViewReportVenditePerDataEvento>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_ReportVenditePerDataEvento");
        });

        modelBuilder.Entity<ViewSvcPartizionamentoEvento>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("view_SvcPartizionamentoEvento");
        });

        // The Vw views use the same keyless, read-only mapping as the view_ ones above.
        modelBuilder.Entity<VwAnaAgenzie>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_AnaAgenzie");
        });

        modelBuilder.Entity<VwAnaOrganizzatori>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_AnaOrganizzatori");
        });

        modelBuilder.Entity<VwDateEventoEtichette>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_DateEventoEtichette");
        });

        modelBuilder.Entity<VwEvcDateEventoCanaliDiVenditum>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_EvcDateEventoCanaliDiVendita");
        });

        modelBuilder.Entity<VwEvcDateEventoJoinEvento>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_EvcDateEventoJoinEvento");
        });

        modelBuilder.Entity<VwEvcPostiEventoEtichetteGroupPerStatoEtichettum>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_EvcPostiEventoEtichetteGroupPerStatoEtichetta");
        });

        modelBuilder.Entity<VwEventiCanaliDiVenditum>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_EventiCanaliDiVendita");
        });

        modelBuilder.Entity<VwFisEmissioniValideSiae>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_FisEmissioniValideSiae");
        });

        modelBuilder.Entity<VwFisEmissioniValideSiaeSmall>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_FisEmissioniValideSiaeSmall");
        });

        modelBuilder.Entity<VwFisEmissioniWhiteList>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_FisEmissioniWhiteList");
        });

        modelBuilder.Entity<VwPrePrelieviConDatiEmissioni>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_PrePrelieviConDatiEmissioni");
        });

        modelBuilder.Entity<VwUsrUser>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("vw_UsrUser");
        });

        modelBuilder.Entity<WrkCarrelli>(entity =>
        {
            entity.HasKey(e => e.IdCarrello);

            entity.ToTable("wrk_Carrelli");

            // No navigation on the WrkCarrelli side: the principal's WrkCarrellis collection is
            // the only navigation path through this relationship.
            entity.HasOne<CfgTerminali>().WithMany(p => p.WrkCarrellis)
                .HasForeignKey(d => d.IdTerminale);

            entity.HasOne<UsrUser>().WithMany(p => p.WrkCarrellis)
                .HasForeignKey(d => d.UserId);
        });

        modelBuilder.Entity<WrkConnessioni>(entity =>
        {
            entity.HasKey(e => e.IdConnessione);

            entity.ToTable("wrk_Connessioni");

            // IdAgenzia links each row to its principal, which lists the row in WrkConnessionis.
            entity.HasOne(d => d.IdAgenziaNavigation).WithMany(p => p.WrkConnessionis)
                .HasForeignKey(d => d.IdAgenzia);

            // WithMany() with no argument declares a one-to-many with no inverse collection.
            // WrkConnessioni can reach the principal row of IdSessione, but the principal has no
            // collection of WrkConnessioni rows.
            entity.HasOne(d => d.IdSessioneNavigation).WithMany()
                .HasForeignKey(d => d.IdSessione);
        });

        modelBuilder.Entity<WrkContatori>(entity =>
        {
            entity.HasKey(e => e.IdContatori);

            entity.ToTable("wrk_Contatori");
        });

        modelBuilder.Entity<WrkMovimentiCassa>(entity =>
        {
            entity.HasKey(e => e.IdMovimentiCassa);

            entity.ToTable("wrk_MovimentiCassa");

            // Three foreign keys without navigations: IdTerminale, IdModalitaIncasso and UserId.
            // Their inverse collections live on CfgTerminali, CfgModalitaIncasso and UsrUser.
            entity.HasOne<CfgTerminali>().WithMany(p => p.WrkMovimentiCassas)
                .HasForeignKey(d => d.IdTerminale);

            entity.HasOne<CfgModalitaIncasso>().WithMany(p => p.WrkMovimentiCassas)
                .HasForeignKey(d => d.IdModalitaIncasso);

            entity.HasOne<UsrUser>().WithMany(p => p.WrkMovimentiCassas)
                .HasForeignKey(d => d.UserId);
        });

        modelBuilder.Entity<WrkMovimentiCassaScomposizioneBiglietto>(entity =>
        {
            entity.HasKey(e => e.IdMovimentiCassaScomposizioneBiglietto);

            entity.ToTable("wrk_MovimentiCassaScomposizioneBiglietto");

            // Same pattern without the terminal link: only IdModalitaIncasso and UserId are
            // declared as foreign keys.
            entity.HasOne<CfgModalitaIncasso>().WithMany(p => p.WrkMovimentiCassaScomposizioneBigliettos)
                .HasForeignKey(d => d.IdModalitaIncasso);

            entity.HasOne<UsrUser>().WithMany(p => p.WrkMovimentiCassaScomposizioneBigliettos)
                .HasForeignKey(d => d.UserId);
        });

        modelBuilder.Entity<WrkPosti>(entity =>
        {
            entity.HasKey(e => e.IdPosti);

            entity.ToTable("wrk_Posti");

            // IdConnessione ties each WrkPosti row to a WrkConnessioni row, and the relationship
            // can only be walked from WrkConnessioni.WrkPostis.
            entity.HasOne<WrkConnessioni>().WithMany(p => p.WrkPostis)
                .HasForeignKey(d => d.IdConnessione);
        });

        modelBuilder.Entity<WrkPostiJoinSessioniSistemiFiscali>(entity =>
        {
            // A keyless view despite the wrk_ prefix, so its results cannot be saved.
            entity
                .HasNoKey()
                .ToView("wrk_PostiJoinSessioniSistemiFiscali");
        });

        modelBuilder.Entity<WrkSessioni>(entity =>
        {
            entity.HasKey(e => e.IdSessione);

            entity.ToTable("wrk_Sessioni");
        });

        // The zfuture_, zmaybe_ and ztmp_ types are each mapped with a single key and no
        // relationships, so EF treats every row on its own.
        modelBuilder.Entity<ZfutureClassiDiSconto>(entity =>
        {
            entity.HasKey(e => e.IdClassiDiSconto);

            entity.ToTable("zfuture_ClassiDiSconto");
        });

        modelBuilder.Entity<ZfutureContatti>(entity =>
        {
            entity.HasKey(e => e.IdContatti);

            entity.ToTable("zfuture_Contatti");
        });

        modelBuilder.Entity<ZfutureDesTel>(entity =>
        {
            entity.HasKey(e => e.IdDesTel);

            entity.ToTable("zfuture_DesTel");
        });

        modelBuilder.Entity<ZmaybeNumeratoreAbbonamento>(entity =>
        {
            entity.HasKey(e => e.IdNumeratoreAbbonamento);

            entity.ToTable("zmaybe_NumeratoreAbbonamento");
        });

        modelBuilder.Entity<ZmaybeNumeratoreBiglietto>(entity =>
        {
            entity.HasKey(e => e.IdNumeratoreBiglietto);

            entity.ToTable("zmaybe_NumeratoreBiglietto");
        });

        modelBuilder.Entity<ZmaybeNumeratoreVoucher>(entity =>
        {
            entity.HasKey(e => e.IdNumeratoreVoucher);

            entity.ToTable("zmaybe_NumeratoreVoucher");
        });

        modelBuilder.Entity<ZmaybeSessioni>(entity =>
        {
            entity.HasKey(e => e.IdSessione);

            entity.ToTable("zmaybe_Sessioni");
        });

        modelBuilder.Entity<ZtmpEvcPostiEventoPropagaPosto>(entity =>
        {
            entity.HasKey(e => e.IdEvcPostiEventoPropagaPosto);

            entity.ToTable("ztmp_EvcPostiEventoPropagaPosto");
        });

        // Called last, so configuration in another part of this partial class runs after
        // everything above and can add to it or override it. If no part implements
        // OnModelCreatingPartial, the call does nothing.
        OnModelCreatingPartial(modelBuilder);
    }

    /// <summary>
    /// Declared without a body and without an access modifier, which keeps it private and void and
    /// lets it stay unimplemented.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
