/*
 * Entity tying one AnaAnagrafica to an event date, with optional ids for settore, blocco, listino
 * and ridotto; only the anagrafica has a navigation property.
 */
namespace PELLANIX.Server.EF.Models;

public partial class ChkAnagraficheEvento
{
    public long IdanagraficheEvento { get; set; }

    public long IdEvento { get; set; }

    public int IdDataEvento { get; set; }

    public int? IdSettore { get; set; }

    public int? IdBlocco { get; set; }

    public int? IdListino { get; set; }

    public int? IdRidotto { get; set; }

    public long Idanagrafica { get; set; }

    public virtual AnaAnagrafica IdanagraficaNavigation { get; set; } = null!;
}
