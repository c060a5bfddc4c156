/*
 * Links one SvcPartizione to an int IdBlocco, with a separate long IdpartizioneBlocco column.
 */
namespace PELLANIX.Server.EF.Models;

public class SvcPartizioneBlocco
{
    public long Idpartizione { get; set; }

    public int IdBlocco { get; set; }

    public long IdpartizioneBlocco { get; set; }

    public virtual SvcPartizione IdpartizioneNavigation { get; set; } = null!;
}
