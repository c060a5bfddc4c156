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
    /// With no options given, OnConfiguring must supply the provider, so this constructor always
    /// ends up on the hard-coded fallback connection.
    /// </summary>
    public Nts100DbContext()
    {
    }

    /// <summary>
    /// Options passed here, normally registered through AddDbContext, decide the provider and
    /// connection. When they are set, OnConfiguring leaves them unchanged.
    /// </summary>
    public Nts100DbContext(DbContextOptions<Nts100DbContext> options)
        : base(options)
    {
    }
    
    /// <summary>
    /// This set is only filled from the rpt_reportVenditeCinetel result set in this file. Its
    /// mapped column names and types must match what the procedure returns, or materialization
    /// fails at runtime.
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
        // The interpolated values become typed parameters (bigint for the event, int for the
        // date), not text spliced into the SQL. The returned affected-row count is discarded, so a
        // call that changes nothing does not fail. No cancellation token is passed, so the
        // procedure runs to completion even if the caller gives up.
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
        // The two nullable filters are sent as DBNull when omitted, which the procedure receives
        // as "no filter". The bool becomes a bit parameter. All five values are positional, so
        // their order must match the procedure signature exactly.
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
        // This call uses the same positional argument order as the numbered-block recalculation:
        // event, event date, sector, block, recalculation flag. Nulls for sector or block become
        // DBNull parameters rather than being left out.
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
        // The id is passed as a bigint parameter. Rows in the related tables are removed by the
        // procedure, not by this context, so entities already tracked here for that date stay in
        // memory and can be stale after the call. The affected-row count is discarded, so an id
        // that matches nothing does not throw.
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
        var query = ReportVenditeCinetelRows.FromSqlInterpolated(
            $"EXEC rpt_reportVenditeCinetel {dayEvMin}, {dayEvMax}, {dayFattMax}, {dayFattMin}");
        // Materializing immediately runs the procedure once and returns a detached list. Filtering
        // or sorting has to be done on this list in memory, because it cannot be pushed into the
        // EXEC.
        return await query.ToListAsync();
    }
    
    /// <summary>
    /// The table and view sets are virtual, so a test double can override them. Sets named after
    /// views are meant for reading, and saving changes to them depends on how each view is mapped.
    /// </summary>
    public virtual DbSet<AnaAccount> AnaAccounts { get; set; }

    public virtual DbSet<AnaAccountFigli> AnaAccountFiglis { get; set; }

    public virtual DbSet<AnaAgenziaCarichi> AnaAgenziaCarichis { get; set; }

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

    public virtual DbSet<CfgModalitaIncasso> CfgModalitaIncassos { get; set; }

    public virtual DbSet<CfgStampantiEclientDevice> CfgStampantiEclientDevices { get; set; }

    public virtual DbSet<CfgTerminali> CfgTerminalis { get; set; }

    public virtual DbSet<CfgTerminaliConfigurazioni> CfgTerminaliConfigurazionis { get; set; }

    public virtual DbSet<CfgTerminaliStrutture> CfgTerminaliStruttures { get; set; }

    public virtual DbSet<CfgTipiModalitaIncasso> CfgTipiModalitaIncassos { get; set; }

    public virtual DbSet<CfgTitolaritaSistema> CfgTitolaritaSistemas { get; set; }

    public virtual DbSet<ChkAnagraficheEvento> ChkAnagraficheEventos { get; set; }

    public virtual DbSet<EvcAbbonamentiEventi> EvcAbbonamentiEventis { get; set; }

    public virtual DbSet<EvcAltriProventiGenerici> EvcAltriProventiGenericis { get; set; }

    public virtual DbSet<EvcBlocchi> EvcBlocchis { get; set; }

    public virtual DbSet<EvcCarichi> EvcCarichis { get; set; }

    public virtual DbSet<EvcDateEvento> EvcDateEventos { get; set; }

    public virtual DbSet<EvcDateEventoCnfg> EvcDateEventoCnfgs { get; set; }

    public virtual DbSet<EvcEventi> EvcEventis { get; set; }

    public virtual DbSet<EvcEventiEtichette> EvcEventiEtichettes { get; set; }

    public virtual DbSet<EvcGruppoEventi> EvcGruppoEventis { get; set; }

    public virtual DbSet<EvcGruppoEventiEventi> EvcGruppoEventiEventis { get; set; }

    public virtual DbSet<EvcListini> EvcListinis { get; set; }

    public virtual DbSet<EvcListiniAltriProventiEvento> EvcListiniAltriProventiEventos { get; set; }

    public virtual DbSet<EvcListiniCanaliDiVenditum> EvcListiniCanaliDiVendita { get; set; }

    public virtual DbSet<EvcListiniListini> EvcListiniListinis { get; set; }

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

    public virtual DbSet<UsrLoginDatum> UsrLoginData { get; set; }

    public virtual DbSet<UsrRole> UsrRoles { get; set; }

    public virtual DbSet<UsrRolesAccount> UsrRolesAccounts { get; set; }

    public virtual DbSet<UsrUser> UsrUsers { get; set; }

    public virtual DbSet<UsrUsersRole> UsrUsersRoles { get; set; }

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

    public virtual DbSet<WrkCarrelli> WrkCarrellis { get; set; }

    public virtual DbSet<WrkConnessioni> WrkConnessionis { get; set; }

    public virtual DbSet<WrkContatori> WrkContatoris { get; set; }

    public virtual DbSet<WrkMovimentiCassa> WrkMovimentiCassas { get; set; }

    public virtual DbSet<WrkMovimentiCassaScomposizioneBiglietto> WrkMovimentiCassaScomposizioneBigliettos { get; set; }

    public virtual DbSet<WrkPosti> WrkPostis { get; set; }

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

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
#warning To protect potentially sensitive information in your connection string, you should move it out of source code. You can avoid scaffolding the connection string by using the Name= syntax to read it from configuration - see https://go.microsoft.com/fwlink/?linkid=2131148. For more guidance on storing connection strings, see https://go.microsoft.com/fwlink/?LinkId=723263.
        // Options supplied through the constructor, for example from dependency injection, mark
        // the builder as configured and take precedence. This fallback applies only when the
        // context is created without options.
        if (!optionsBuilder.IsConfigured)
        {
            // This connection is only reached through the parameterless constructor or when no
            // provider was configured. Any code that creates the context with new() therefore
            // targets this server and database.
            optionsBuilder.UseSqlServer("server=db.example,5883;database=PELLANIX_Next_Dev;user=<db-user>;password=<db-password>;");
        }
    }
}
