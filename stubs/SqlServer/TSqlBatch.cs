// Stand-in for Microsoft SQL Server: runs a T-SQL batch on PostgreSQL (control flow here, every other statement translated).
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServerStandIn;

public class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

public class ResultSet
{
    public List<string> Names = new();
    public List<Type> Types = new();
    public List<object[]> Rows = new();
}

public interface IBatchOutput
{
    void Rows(ResultSet result);
    void Count(int rows);
}

/// <summary>Runs the statements of one T-SQL text; table variables are temporary tables that live for this batch.</summary>
public class TSqlBatch
{
    class Variable { public string Type; public object Value; }

    /// <summary>
    /// LEN in SQL Server ignores trailing spaces, but the length function it maps to here counts
    /// them, so strings that end in spaces measure longer in this stub.
    /// </summary>
    static readonly Dictionary<string, string> Functions = new()
    {
        ["cast"] = "CAST", ["isnull"] = "coalesce", ["char"] = "chr", ["len"] = "length", ["scope_identity"] = "lastval", ["suser_sname"] = "user_name"
    };

    readonly NpgsqlConnection _pg;
    readonly IBatchOutput _output;
    readonly Dictionary<string, Variable> _variables = new();
    readonly Dictionary<string, string> _tableVariables = new();
    readonly Dictionary<string, string> _names = new();
    IList<TSqlParserToken> _tokens;
    readonly Dictionary<int, (int End, Func<string> Build)> _edits = new();
    readonly Dictionary<int, Func<string>> _after = new();

    public TSqlBatch(NpgsqlConnection pg, IBatchOutput output) { _pg = pg; _output = output; }

    public void Run(string sql)
    {
        var parser = new TSql160Parser(true);
        var script = (TSqlScript)parser.Parse(new StringReader(sql), out IList<ParseError> errors);
        if (errors.Count > 0)
            throw new SqlError(102, "Incorrect syntax near line " + errors[0].Line + ": " + errors[0].Message);
        _tokens = script.ScriptTokenStream;
        foreach (var t in _tokens)
            if (t.TokenType == TSqlTokenType.Identifier || t.TokenType == TSqlTokenType.QuotedIdentifier)
                _names.TryAdd(Unquote(t.Text).ToLowerInvariant(), Unquote(t.Text));
        script.Accept(new EditCollector(this));
        try
        {
            // Variables and table variables declared in one GO-separated batch stay visible in
            // every later batch of the same call, unlike SQL Server, where a variable's scope ends
            // with its batch.
            foreach (var batch in script.Batches)
                foreach (var statement in batch.Statements)
                    Exec(statement);
        }
        finally
        {
            foreach (var table in _tableVariables.Values)
                NonQuery("DROP TABLE IF EXISTS " + table);
        }
    }

    void Exec(TSqlStatement s)
    {
        switch (s)
        {
            case DeclareVariableStatement d:
                foreach (var v in d.Declarations)
                {
                    var variable = new Variable { Type = Text(v.DataType) };
                    _variables[v.VariableName.Value.ToLowerInvariant()] = variable;
                    if (v.Value != null) variable.Value = Scalar(v.Value, variable.Type);
                }
                break;
            case DeclareTableVariableStatement d:
                string table = "tv_" + d.Body.VariableName.Value.Substring(1).ToLowerInvariant();
                _tableVariables[d.Body.VariableName.Value.ToLowerInvariant()] = table;
                NonQuery("DROP TABLE IF EXISTS " + table);
                NonQuery("CREATE TEMP TABLE " + table + " (" + Text(d.Body.Definition) + ")");
                break;
            case SetVariableStatement v:
                var target = Lookup(v.Variable.Name);
                target.Value = Scalar(v.Expression, target.Type);
                break;
            case IfStatement i:
                if (Bool(i.Predicate)) Exec(i.ThenStatement);
                else if (i.ElseStatement != null) Exec(i.ElseStatement);
                break;
            case WhileStatement w:
                while (Bool(w.Predicate)) Exec(w.Statement);
                break;
            case BeginEndBlockStatement b:
                foreach (var inner in b.StatementList.Statements) Exec(inner);
                break;
            // SET options such as NOCOUNT, ROWCOUNT and IDENTITY_INSERT have no effect in this
            // stub, whereas SQL Server applies them, for example capping affected rows under SET
            // ROWCOUNT.
            case PredicateSetStatement or SetIdentityInsertStatement or SetRowCountStatement:
                break;
            case SelectStatement select when select.Into == null:
                Query(Text(select), select.QueryExpression);
                break;
            case UpdateStatement u:
                _output.Count(NonQuery(Update(u.UpdateSpecification) ?? Text(u)));
                break;
            case DeleteStatement d:
                _output.Count(NonQuery(Delete(d.DeleteSpecification) ?? Text(d)));
                break;
            case TruncateTableStatement t:
                NonQuery(Text(t).TrimEnd().TrimEnd(';') + " RESTART IDENTITY");
                break;
            default:
                int count = NonQuery(Text(s));
                if (s is InsertStatement) _output.Count(count);
                break;
        }
    }

    // UPDATE alias SET ... FROM table alias, ... -> UPDATE table alias SET ... FROM the other tables
    string Update(UpdateSpecification u)
    {
        var (target, others) = Split(u.Target, u.FromClause);
        if (target == null) return null;
        var sets = u.SetClauses.OfType<AssignmentSetClause>()
            .Select(c => Quote(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + " = " + Text(c.NewValue));
        return "UPDATE " + Text(target) + " SET " + string.Join(", ", sets)
            + (others.Count > 0 ? " FROM " + string.Join(", ", others.Select(Text)) : "")
            + (u.WhereClause != null ? " " + Text(u.WhereClause) : "");
    }

    // DELETE alias FROM table alias, ... -> DELETE FROM table alias USING the other tables
    string Delete(DeleteSpecification d)
    {
        var (target, others) = Split(d.Target, d.FromClause);
        if (target == null) return null;
        return "DELETE FROM " + Text(target)
            + (others.Count > 0 ? " USING " + string.Join(", ", others.Select(Text)) : "")
            + (d.WhereClause != null ? " " + Text(d.WhereClause) : "");
    }

    static (TableReference, List<TableReference>) Split(TableReference target, FromClause from)
    {
        if (from == null || target is not NamedTableReference named) return (null, null);
        string alias = named.SchemaObject.BaseIdentifier.Value;
        var found = from.TableReferences.FirstOrDefault(r => string.Equals((r as TableReferenceWithAlias)?.Alias?.Value, alias, StringComparison.OrdinalIgnoreCase));
        return found == null ? (null, null) : (found, from.TableReferences.Where(r => r != found).ToList());
    }

    Variable Lookup(string name) =>
        _variables.TryGetValue(name.ToLowerInvariant(), out var v) ? v : throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");

    object Scalar(ScalarExpression e, string type)
    {
        using var cmd = new NpgsqlCommand("SELECT CAST((" + Text(e) + ") AS " + type + ")", _pg);
        var value = Run(cmd, c => c.ExecuteScalar());
        return value is DBNull ? null : value;
    }

    bool Bool(BooleanExpression e)
    {
        // the syntax tree leaves EXISTS out of the predicate's tokens when it stands alone
        string condition = e is ExistsPredicate && _tokens[e.FirstTokenIndex].TokenType != TSqlTokenType.Exists ? "EXISTS " + Text(e) : Text(e);
        using var cmd = new NpgsqlCommand("SELECT CASE WHEN " + condition + " THEN 1 ELSE 0 END", _pg);
        return (int)Run(cmd, c => c.ExecuteScalar()) == 1;
    }

    int NonQuery(string sql)
    {
        using var cmd = new NpgsqlCommand(sql, _pg);
        return Run(cmd, c => c.ExecuteNonQuery());
    }

    void Query(string sql, QueryExpression q)
    {
        var written = ColumnNames(q);
        using var cmd = new NpgsqlCommand(sql, _pg);
        var result = Run(cmd, c =>
        {
            var r = new ResultSet();
            using var reader = c.ExecuteReader();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = written != null && written.Count == reader.FieldCount ? written[i] : null;
                r.Names.Add(name ?? (_names.TryGetValue(reader.GetName(i), out var n) ? n : reader.GetName(i)));
                r.Types.Add(reader.GetFieldType(i));
            }
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                reader.GetValues(row);
                r.Rows.Add(row);
            }
            return r;
        });
        _output.Rows(result);
    }

    static List<string> ColumnNames(QueryExpression q)
    {
        while (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
        while (q is QueryParenthesisExpression p) q = p.QueryExpression;
        if (q is not QuerySpecification spec || spec.SelectElements.Any(e => e is not SelectScalarExpression)) return null;
        return spec.SelectElements.Cast<SelectScalarExpression>().Select(s => s.ColumnName?.Value
            ?? (s.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value).ToList();
    }

    static T Run<T>(NpgsqlCommand cmd, Func<NpgsqlCommand, T> action)
    {
        try { return action(cmd); }
        catch (PostgresException ex) { throw new SqlError(50000, ex.MessageText + " [" + cmd.CommandText + "]"); }
    }

    // ---- translation of T-SQL text into PostgreSQL text, token by token with the edits the syntax tree asks for

    string Text(TSqlFragment f) => Text(f.FirstTokenIndex, f.LastTokenIndex);

    string Text(int first, int last)
    {
        var sb = new StringBuilder();
        for (int i = first; i <= last; i++)
        {
            if (_edits.TryGetValue(i, out var edit) && edit.End <= last)
            {
                Append(sb, edit.Build());
                i = edit.End;
            }
            else Append(sb, Token(i));
            if (_after.TryGetValue(i, out var after)) sb.Append(after());
        }
        return sb.ToString();
    }

    static void Append(StringBuilder sb, string s)
    {
        if (sb.Length > 0 && s.Length > 0 && IsWord(sb[sb.Length - 1]) && IsWord(s[0])) sb.Append(' ');
        sb.Append(s);
    }

    static bool IsWord(char c) => char.IsLetterOrDigit(c) || c == '"' || c == '_' || c == '\'';

    string Token(int i)
    {
        var t = _tokens[i];
        switch (t.TokenType)
        {
            case TSqlTokenType.Identifier:
                string name = t.Text.ToLowerInvariant();
                if (NextIsParenthesis(i) && Functions.TryGetValue(name, out var function)) return function;
                return Quote(name);
            case TSqlTokenType.QuotedIdentifier:
                return Quote(Unquote(t.Text));
            case TSqlTokenType.Variable:
                string key = t.Text.ToLowerInvariant();
                if (_tableVariables.TryGetValue(key, out var table)) return table;
                var v = Lookup(t.Text);
                return "CAST(" + Literal(v.Value) + " AS " + v.Type + ")";
            case TSqlTokenType.UnicodeStringLiteral:
                return t.Text.Substring(1);
            case TSqlTokenType.Like:
                return "ILIKE";
            case TSqlTokenType.SingleLineComment:
            case TSqlTokenType.MultilineComment:
                return " ";
            default:
                return t.Text;
        }
    }

    bool NextIsParenthesis(int i)
    {
        for (i++; i < _tokens.Count && _tokens[i].TokenType == TSqlTokenType.WhiteSpace; i++) { }
        return i < _tokens.Count && _tokens[i].TokenType == TSqlTokenType.LeftParenthesis;
    }

    static string Unquote(string s) =>
        s.Length > 1 && (s[0] == '[' || s[0] == '"') ? s.Substring(1, s.Length - 2).Replace("]]", "]") : s;

    static string Quote(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

    static string Literal(object value) => value switch
    {
        null => "NULL",
        string s => "'" + s.Replace("'", "''") + "'",
        bool b => b ? "true" : "false",
        DateTime d => "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'",
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => "'" + value.ToString().Replace("'", "''") + "'"
    };

    static string TypeName(SqlDataTypeReference t)
    {
        switch (t.SqlDataTypeOption)
        {
            case SqlDataTypeOption.Int: return "integer";
            // TINYINT becomes smallint here, so values outside 0 to 255 are accepted, unlike SQL
            // Server, where tinyint rejects them.
            case SqlDataTypeOption.SmallInt:
            case SqlDataTypeOption.TinyInt: return "smallint";
            case SqlDataTypeOption.BigInt: return "bigint";
            case SqlDataTypeOption.Bit: return "boolean";
            // REAL becomes double precision in this stub, whereas SQL Server stores real as a
            // single-precision float.
            case SqlDataTypeOption.Float:
            case SqlDataTypeOption.Real: return "double precision";
            case SqlDataTypeOption.Decimal:
            case SqlDataTypeOption.Numeric:
            case SqlDataTypeOption.Money: return "numeric";
            case SqlDataTypeOption.DateTime:
            case SqlDataTypeOption.DateTime2:
            case SqlDataTypeOption.SmallDateTime: return "timestamp";
            case SqlDataTypeOption.Date: return "date";
            case SqlDataTypeOption.NVarChar:
            case SqlDataTypeOption.VarChar:
            case SqlDataTypeOption.NChar:
            case SqlDataTypeOption.Char:
            case SqlDataTypeOption.NText:
            case SqlDataTypeOption.Text: return "text";
            default: return t.Name.BaseIdentifier.Value;
        }
    }

    class EditCollector : TSqlFragmentVisitor
    {
        readonly TSqlBatch _b;
        public EditCollector(TSqlBatch b) { _b = b; }

        void Edit(TSqlFragment f, Func<string> build) => _b._edits[f.FirstTokenIndex] = (f.LastTokenIndex, build);

        class WindowOrders : TSqlFragmentVisitor
        {
            public readonly List<OrderByClause> Found = new();
            public override void Visit(OverClause node) { if (node.OrderByClause != null) Found.Add(node.OrderByClause); }
        }

        public override void Visit(QuerySpecification node)
        {
            // SQL Server numbers the rows in the order the statement sorts them: a window ordered by the beginning of
            // the statement's ORDER BY takes the rest of it too, so that ties come out the same
            if (node.OrderByClause != null)
            {
                var windows = new WindowOrders();
                foreach (var element in node.SelectElements) element.Accept(windows);
                var order = node.OrderByClause.OrderByElements;
                foreach (var window in windows.Found)
                {
                    var w = window.OrderByElements;
                    if (w.Count < order.Count && w.Select((e, i) => _b.Text(e).ToLowerInvariant() == _b.Text(order[i]).ToLowerInvariant()).All(x => x))
                        Edit(window, () => "ORDER BY " + string.Join(", ", order.Select(_b.Text)));
                }
            }
            if (node.TopRowFilter == null) return;
            var top = node.TopRowFilter;
            Edit(top, () => "");
            // Only the row count of TOP is kept, and PERCENT and WITH TIES are dropped, unlike SQL
            // Server, where they change how many rows come back.
            _b._after[node.LastTokenIndex] = () => " LIMIT " + _b.Text(top.Expression);
        }

        public override void Visit(ExistsPredicate node)
        {
            if (node.Subquery.QueryExpression is QuerySpecification q && q.SelectElements.Count == 1 && q.SelectElements[0] is SelectStarExpression star)
                Edit(star, () => "1");
        }

        public override void Visit(SqlDataTypeReference node) => Edit(node, () => TypeName(node));

        /// <summary>
        /// Only CONVERT style 23 is honoured, and any other style gives a plain cast, whereas SQL
        /// Server formats dates and numbers according to the style given.
        /// </summary>
        public override void Visit(ConvertCall node) => Edit(node, () => node.Style is IntegerLiteral { Value: "23" }
            ? "to_char(" + _b.Text(node.Parameter) + ", 'YYYY-MM-DD')"
            : "CAST(" + _b.Text(node.Parameter) + " AS " + _b.Text(node.DataType) + ")");

        public override void Visit(IdentityOptions node) => Edit(node, () => "GENERATED BY DEFAULT AS IDENTITY");
    }
}
