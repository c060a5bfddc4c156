/*
 * Middle level of the chain: it must belong to one SvcPartizionamentoMappa through the
 * non-nullable IdpartizionamentoMappa, and it holds its own SvcPartizioneBlocco rows.
 */
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class SvcPartizione
{
    public long Idpartizione { get; set; }

    public long IdpartizionamentoMappa { get; set; }

    public string? Descrizione { get; set; }

    public string? Codice { get; set; }

    public virtual SvcPartizionamentoMappa IdpartizionamentoMappaNavigation { get; set; } = null!;

    public virtual ICollection<SvcPartizioneBlocco> SvcPartizioneBloccos { get; set; } = new HashSet<SvcPartizioneBlocco>();
}
