// Part of the SQL Server stand-in: SQLite has no EXEC, so this interceptor runs, in place of each
// stored procedure that Nts100DbContext calls, SQLite statements that do that procedure's work on
// the stand-in's tables, with the parameters that the context sent.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace SqlServerStandIn;

public sealed class StoredProcedures : DbCommandInterceptor
{
    // {0}, {1}, ... stand for the parameters in the order that the context sends them.
    private const string DateBlocks = """
        b."IdEvento" = {0} AND b."IdDataEvento" = {1} AND ({2} IS NULL OR b."IdSettore" = {2}) AND ({3} IS NULL OR b."IdBlocco" = {3})
        """;

    private const string NumberedBlocks = """
        UPDATE "evc_Blocchi" AS b SET ("TotalePosti", "PostiL", "PostiW", "PostiP", "PostiA") = (
            SELECT COUNT(*), COUNT(*) FILTER (WHERE p."StatoPosto" = 'L'), COUNT(*) FILTER (WHERE p."StatoPosto" = 'W'),
                COUNT(*) FILTER (WHERE p."StatoPosto" = 'P'), COUNT(*) FILTER (WHERE p."StatoPosto" = 'A')
            FROM "evc_PostiEvento" AS p
            WHERE p."IdEvento" = b."IdEvento" AND p."IdDataEvento" = b."IdDataEvento" AND p."IdBlocco" = b."IdBlocco")
        WHERE b."Numerato" = 1
        """ + " AND " + DateBlocks + ";";

    private const string UnnumberedBlocks = """
        UPDATE "evc_Blocchi" AS b SET ("TotalePosti", "PostiL", "PostiW", "PostiP", "PostiA") = (
            SELECT IFNULL(SUM(c."CaricoQta"), 0), IFNULL(SUM(c."PostiL"), 0), IFNULL(SUM(c."PostiW"), 0),
                IFNULL(SUM(c."PostiP"), 0), IFNULL(SUM(c."PostiA"), 0)
            FROM "evc_Carichi" AS c
            WHERE c."IdEvento" = b."IdEvento" AND c."IdDataEvento" = b."IdDataEvento" AND c."IdBlocco" = b."IdBlocco")
        WHERE b."Numerato" IS NOT 1
        """ + " AND " + DateBlocks + ";";

    private const string DateTotals = """
        UPDATE "evc_DateEvento" AS d SET ("TotalePosti", "TotalePostiLiberi") = (
            SELECT IFNULL(SUM(b."TotalePosti"), 0), IFNULL(SUM(b."PostiL"), 0)
            FROM "evc_Blocchi" AS b
            WHERE b."IdEvento" = d."IdEvento" AND b."IdDataEvento" = d."IdDataEvento")
        WHERE d."IdEvento" = {0} AND d."IdDataEvento" = {1};
        """;

    private const string ReportVenditeCinetel = """
        SELECT l."CodiceSalaCinetel", s."CodiceCinemaCinetel", e."CodiceFilmCinetel", d."DataOraEvento",
            COUNT(*) AS "Presenze", SUM(f."CorrispettivoLordo" + f."Prevendita") AS "Incasso",
            SUM(f."CorrispettivoLordo") AS "IncassoSenzaPrevendita"
        FROM "evc_DateEvento" AS d
        JOIN "evc_Eventi" AS e ON e."IdEvento" = d."IdEvento"
        JOIN "svc_Locali" AS l ON l."CmpCodeLocale" = e."CmpCodeLocale"
        JOIN "svc_Strutture" AS s ON s."IdStruttura" = l."IdStruttura"
        JOIN "fis_Emissioni" AS f ON f."IdEvento" = d."IdEvento" AND f."IdDataEvento" = d."IdDataEvento"
        WHERE ({0} IS NULL OR d."DataOraEvento" >= {0}) AND ({1} IS NULL OR d."DataOraEvento" <= {1})
            AND ({2} IS NULL OR f."DataOraEmissione" <= {2}) AND ({3} IS NULL OR f."DataOraEmissione" >= {3})
        GROUP BY d."IdEvento", d."IdDataEvento"
        ORDER BY d."DataOraEvento"
        """;

    private static readonly Dictionary<string, string> Procedures = new(StringComparer.OrdinalIgnoreCase)
    {
        ["evc_DateEvento_RicalcolaPostiBlocchiNumerati"] = NumberedBlocks,
        ["evc_DateEvento_RicalcolaPostiBlocchiNonNumeratiDaCarichi"] = UnnumberedBlocks,
        ["evc_DateEvento_RicalcolaPostiEvento"] =
            string.Format(NumberedBlocks + UnnumberedBlocks, "{0}", "{1}", "NULL", "NULL") + DateTotals,
        ["evc_DateEvento_Delete"] = """DELETE FROM "evc_DateEvento" WHERE "IddateEvento" = {0};""",
        ["rpt_reportVenditeCinetel"] = ReportVenditeCinetel,
    };

    public override ValueTask<InterceptionResult<int>> NonQueryExecutingAsync(
        DbCommand command, CommandEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
    {
        Rewrite(command);
        return ValueTask.FromResult(result);
    }

    public override ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(
        DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
    {
        Rewrite(command);
        return ValueTask.FromResult(result);
    }

    private static void Rewrite(DbCommand command)
    {
        var words = command.CommandText.Split((char[]?)null, 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length < 2 || !words[0].Equals("EXEC", StringComparison.OrdinalIgnoreCase))
            return;
        var name = words[1].StartsWith("dbo.", StringComparison.OrdinalIgnoreCase) ? words[1][4..] : words[1];
        if (!Procedures.TryGetValue(name, out var sql))
            throw new InvalidOperationException("The stand-in has no procedure " + name + ".");
        var parameters = command.Parameters.Cast<DbParameter>().Select(p => "@" + p.ParameterName.TrimStart('@'));
        command.CommandText = string.Format(sql, parameters.ToArray<object>());
    }
}
