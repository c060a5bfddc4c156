/*
 * Entity linking an event, with optional date, settore, blocco, IdRiga and IdCol ids, to the
 * AnaSistemiCollegati row named by IdSistemaFiscale. It carries navigations to the date, the
 * event, the settore and that system.
 */
namespace PELLANIX.Server.EF.Models;

public partial class FisEventiSistemiFiscali
{
    public int IdEvento { get; set; }

    public int? IdDataEvento { get; set; }

    public int? IdSettore { get; set; }

    public int? IdBlocco { get; set; }

    public int? IdRiga { get; set; }

    public int? IdCol { get; set; }

    public long IdSistemaFiscale { get; set; }

    public long IdeventiSistemiFiscali { get; set; }

    public virtual EvcDateEvento Id { get; set; } = null!;

    public virtual EvcEventi IdEventoNavigation { get; set; } = null!;

    public virtual EvcSettori IdNavigation { get; set; } = null!;

    public virtual AnaSistemiCollegati IdSistemaFiscaleNavigation { get; set; } = null!;
}
