/*
 * Contact value attached to an account: Idanagrafica is required, IdanagraficaNavigation loads the
 * owning AnaAccount, and that account's AnaContattis collection lists these rows.
 */
namespace PELLANIX.Server.EF.Models;

public partial class AnaContatti
{
    public long Idcontatti { get; set; }

    public long Idanagrafica { get; set; }

    public string Idtipo { get; set; } = null!;

    public string Valore { get; set; } = null!;

    public string? Note { get; set; }

    public virtual AnaAccount IdanagraficaNavigation { get; set; } = null!;
}
