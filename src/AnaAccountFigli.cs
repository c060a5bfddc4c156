/*
 * Link row from a parent account to a child id; only the parent has a navigation, while
 * IdanagraficaChild is a plain value.
 */
namespace PELLANIX.Server.EF.Models;

public partial class AnaAccountFigli
{
    public long IdanagraficaFigli { get; set; }

    public long IdanagraficaParent { get; set; }

    public long IdanagraficaChild { get; set; }

    public string Funzione { get; set; } = null!;

    public virtual AnaAccount IdanagraficaParentNavigation { get; set; } = null!;
}
