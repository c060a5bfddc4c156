/*
 * Entity with required NomeBreve, NumeroSistema, Valuta and LocazioneSistema strings, optional
 * serial and activation data, and an optional link to an AnaAccount.
 */
namespace PELLANIX.Server.EF.Models;

public partial class CfgTitolaritaSistema
{
    public int Idtitolare { get; set; }

    /// <summary>
    /// When this is null, no account is linked and IdanagraficaCollegataNavigation stays null.
    /// </summary>
    public long? IdanagraficaCollegata { get; set; }

    public string NomeBreve { get; set; } = null!;

    public string NumeroSistema { get; set; } = null!;

    public string Valuta { get; set; } = null!;

    public string LocazioneSistema { get; set; } = null!;

    public string? NumeroSerie { get; set; }

    public string? CodiceAttivazione { get; set; }

    public long? IdcartaAttivazionePrincipale { get; set; }

    /// <summary>
    /// These are plain ids with no navigation property, so loading this entity loads none of the
    /// referenced rows.
    /// </summary>
    public long? IdStampanteFatture { get; set; }

    public long? IdStampantePdf { get; set; }

    public virtual AnaAccount? IdanagraficaCollegataNavigation { get; set; }
}
