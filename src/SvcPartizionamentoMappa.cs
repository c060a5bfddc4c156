/*
 * Top of a three-level chain: this row owns SvcPartizione rows, and each of those owns
 * SvcPartizioneBlocco rows.
 */
using System.Collections.Generic;

namespace PELLANIX.Server.EF.Models;

public class SvcPartizionamentoMappa
{
    public long IdpartizionamentoMappa { get; set; }

    public string CmpCodeLocale { get; set; } = null!;

    public string? CodPartizionamento { get; set; }

    /// <summary>
    /// Starts empty, so a new map can take partitions straight away.
    /// </summary>
    public virtual ICollection<SvcPartizione> SvcPartiziones { get; set; } = new HashSet<SvcPartizione>();
}
