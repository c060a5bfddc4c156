/*
 * Part of Pratiche, carrying a single int property, IdPratica.
 */
namespace PELLANIX.Server.EF.Models;

public partial class Pratiche
{
    public int IdPratica { get; set; }
}
