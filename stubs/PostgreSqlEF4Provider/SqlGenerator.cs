// Stand-in for the SQL generation of an Entity Framework 4 provider for PostgreSQL: turns EF's store command trees
// (queries, insert/update/delete, function calls) into PostgreSQL text. Every identifier is quoted; every constant
// becomes a parameter (see Constants).
//
// Each input binding of a query becomes its own parenthesised subquery aliased by its variable name. A relation's
// columns are the primitive members of its element type, named by their property path ("Join1.Extent2.ID"; long
// paths get a shortened name with a hash), so a reference var.a.b is always "var"."a.b", and a relation's column
// list follows from its type alone.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using System.Text;

namespace BRALANOR.PostgreSql
{
    internal sealed class SqlGenerator
    {
        private const int MaxIdentifierBytes = 63;

        private readonly List<KeyValuePair<string, DbConstantExpression>> constants = new List<KeyValuePair<string, DbConstantExpression>>();
        private readonly Dictionary<string, string> renamedVariables = new Dictionary<string, string>();
        private int aliasCount;

        /// <summary>The parameters standing for the constants of the tree, by name (without '@').</summary>
        public IList<KeyValuePair<string, DbConstantExpression>> Constants
        {
            get { return constants; }
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Query(query.Query);
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
                return Insert(insert);
            var update = tree as DbUpdateCommandTree;
            if (update != null)
                return Update(update);
            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
                return Delete(delete);
            var function = tree as DbFunctionCommandTree;
            if (function != null)
                return FunctionCall(function);
            throw new NotSupportedException("Command trees of type " + tree.GetType().Name + " are not supported.");
        }

        // ---- modification and function command trees ----

        private string Insert(DbInsertCommandTree tree)
        {
            var sql = new StringBuilder("INSERT INTO ");
            sql.Append(Table((DbScanExpression)tree.Target.Expression)).Append(" AS ").Append(Quote(tree.Target.VariableName));
            var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
            if (clauses.Count == 0)
            {
                sql.Append(" DEFAULT VALUES");
            }
            else
            {
                sql.Append(" (").Append(string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name))));
                sql.Append(") VALUES (").Append(string.Join(", ", clauses.Select(c => Scalar(c.Value)))).Append(")");
            }
            AppendReturning(sql, tree.Returning);
            return sql.ToString();
        }

        private string Update(DbUpdateCommandTree tree)
        {
            var sql = new StringBuilder("UPDATE ");
            sql.Append(Table((DbScanExpression)tree.Target.Expression)).Append(" AS ").Append(Quote(tree.Target.VariableName)).Append(" SET ");
            var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
            if (clauses.Count == 0)
            {
                // Nothing to set (EF still checks that the row is there): set the first column to itself.
                string column = Quote(((EntityType)tree.Target.VariableType.EdmType).Properties[0].Name);
                sql.Append(column).Append(" = ").Append(Quote(tree.Target.VariableName)).Append(".").Append(column);
            }
            else
            {
                sql.Append(string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Scalar(c.Value))));
            }
            sql.Append(" WHERE ").Append(Scalar(tree.Predicate));
            AppendReturning(sql, tree.Returning);
            return sql.ToString();
        }

        private string Delete(DbDeleteCommandTree tree)
        {
            return "DELETE FROM " + Table((DbScanExpression)tree.Target.Expression) + " AS " + Quote(tree.Target.VariableName)
                + " WHERE " + Scalar(tree.Predicate);
        }

        private void AppendReturning(StringBuilder sql, DbExpression returning)
        {
            if (returning == null)
                return;
            var columns = new List<string>();
            AddColumns(returning, "", columns);
            sql.Append(" RETURNING ").Append(string.Join(", ", columns));
        }

        private static string FunctionCall(DbFunctionCommandTree tree)
        {
            string call = FunctionName(tree.EdmFunction) + "(" + string.Join(", ", tree.EdmFunction.Parameters.Select(p => "@" + p.Name)) + ")";
            return tree.ResultType == null ? "SELECT " + call : "SELECT * FROM " + call;
        }

        // ---- relational expressions: each yields a whole SELECT whose columns are those of its element type ----

        private string Query(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT " + ColumnList("#t", ElementType(e)) + " FROM " + From(e, "#t");
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return "SELECT " + ColumnList(filter.Input) + " FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    var projected = new List<string>();
                    AddColumns(project.Projection, "", projected);
                    return "SELECT " + string.Join(", ", projected) + " FROM " + From(project.Input);
                case DbExpressionKind.Distinct:
                    return "SELECT DISTINCT * FROM " + From(((DbDistinctExpression)e).Argument, NewAlias());
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    return Join((DbJoinExpression)e);
                case DbExpressionKind.CrossJoin:
                    var cross = (DbCrossJoinExpression)e;
                    return "SELECT " + string.Join(", ", cross.Inputs.Select(i => ColumnList(i.VariableName, i.VariableType, i.VariableName)))
                        + " FROM " + string.Join(" CROSS JOIN ", cross.Inputs.Select(From));
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    var apply = (DbApplyExpression)e;
                    return "SELECT " + ColumnList(apply.Input.VariableName, apply.Input.VariableType, apply.Input.VariableName) + ", "
                        + ColumnList(apply.Apply.VariableName, apply.Apply.VariableType, apply.Apply.VariableName)
                        + " FROM " + From(apply.Input)
                        + (e.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN LATERAL " : " LEFT JOIN LATERAL ")
                        + From(apply.Apply) + (e.ExpressionKind == DbExpressionKind.CrossApply ? "" : " ON TRUE");
                case DbExpressionKind.GroupBy:
                    return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)e;
                    return "SELECT " + ColumnList(sort.Input) + " FROM " + From(sort.Input) + OrderBy(sort.SortOrder);
                case DbExpressionKind.Skip:
                    var skip = (DbSkipExpression)e;
                    return "SELECT " + ColumnList(skip.Input) + " FROM " + From(skip.Input) + OrderBy(skip.SortOrder) + " OFFSET " + Scalar(skip.Count);
                case DbExpressionKind.Limit:
                    return Limit((DbLimitExpression)e);
                case DbExpressionKind.UnionAll:
                case DbExpressionKind.Intersect:
                case DbExpressionKind.Except:
                    var set = (DbBinaryExpression)e;
                    string op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Intersect ? " INTERSECT " : " EXCEPT ";
                    return "(" + Query(set.Left) + ")" + op + "(" + Query(set.Right) + ")";
                case DbExpressionKind.NewInstance:
                    return Collection((DbNewInstanceExpression)e);
                default:
                    throw new NotSupportedException("The query expression " + e.ExpressionKind + " is not supported.");
            }
        }

        private string Join(DbJoinExpression join)
        {
            string kind = join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
            return "SELECT " + ColumnList(join.Left.VariableName, join.Left.VariableType, join.Left.VariableName) + ", "
                + ColumnList(join.Right.VariableName, join.Right.VariableType, join.Right.VariableName)
                + " FROM " + From(join.Left) + kind + From(join.Right) + " ON " + Scalar(join.JoinCondition);
        }

        private string GroupBy(DbGroupByExpression group)
        {
            var members = Properties(ElementType(group).EdmType);
            var columns = new List<string>();
            for (int i = 0; i < group.Keys.Count; i++)
                AddColumns(group.Keys[i], members[i].Name, columns);
            int keyColumns = columns.Count;

            renamedVariables[group.Input.GroupVariableName] = Alias(group.Input.VariableName);
            try
            {
                for (int i = 0; i < group.Aggregates.Count; i++)
                    columns.Add(Aggregate(group.Aggregates[i]) + " AS " + Quote(ColumnName(members[group.Keys.Count + i].Name)));
            }
            finally
            {
                renamedVariables.Remove(group.Input.GroupVariableName);
            }

            string sql = "SELECT " + string.Join(", ", columns) + " FROM " + From(group.Input.Expression, group.Input.VariableName);
            if (keyColumns > 0)
                sql += " GROUP BY " + string.Join(", ", Enumerable.Range(1, keyColumns));
            return sql;
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            if (function == null || function.Arguments.Count != 1)
                throw new NotSupportedException("The aggregate " + aggregate.GetType().Name + " is not supported.");

            string name;
            switch (function.Function.Name)
            {
                case "Count":
                case "BigCount": name = "count"; break;
                case "Sum": name = "sum"; break;
                case "Avg": name = "avg"; break;
                case "Min": name = "min"; break;
                case "Max": name = "max"; break;
                case "StDev": name = "stddev_samp"; break;
                case "StDevP": name = "stddev_pop"; break;
                case "Var": name = "var_samp"; break;
                case "VarP": name = "var_pop"; break;
                default: throw new NotSupportedException("The aggregate function " + function.Function.FullName + " is not supported.");
            }

            DbExpression argument = function.Arguments[0];
            string arguments = name == "count" && !function.Distinct && argument.ExpressionKind == DbExpressionKind.Constant
                ? "*"
                : (function.Distinct ? "DISTINCT " : "") + Scalar(argument);
            return "CAST(" + name + "(" + arguments + ") AS " + StoreTypeName(function.ResultType) + ")";
        }

        private string Limit(DbLimitExpression limit)
        {
            string clause = limit.WithTies ? " FETCH FIRST (" + Scalar(limit.Limit) + ") ROWS WITH TIES" : " LIMIT " + Scalar(limit.Limit);
            if (limit.Argument.ExpressionKind == DbExpressionKind.Sort || limit.Argument.ExpressionKind == DbExpressionKind.Skip)
                return Query(limit.Argument) + clause;
            return "SELECT * FROM " + From(limit.Argument, NewAlias()) + clause;
        }

        private string OrderBy(IList<DbSortClause> keys)
        {
            return " ORDER BY " + string.Join(", ", keys.Select(k => Scalar(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));
        }

        private string Collection(DbNewInstanceExpression collection)
        {
            TypeUsage element = ElementType(collection);
            if (collection.Arguments.Count == 0)
                return "SELECT " + string.Join(", ", Paths(element).Select(p => "CAST(NULL AS " + StoreTypeName(p.Value) + ") AS " + Quote(ColumnName(p.Key)))) + " WHERE FALSE";
            return string.Join(" UNION ALL ", collection.Arguments.Select(a =>
            {
                var columns = new List<string>();
                AddColumns(a, "", columns);
                return "(SELECT " + string.Join(", ", columns) + ")";
            }));
        }

        private string From(DbExpressionBinding binding)
        {
            return From(binding.Expression, binding.VariableName);
        }

        private string From(DbExpression e, string alias)
        {
            string source = e.ExpressionKind == DbExpressionKind.Scan ? Table((DbScanExpression)e) : "(" + Query(e) + ")";
            return source + " AS " + Quote(alias);
        }

        private static string Table(DbScanExpression scan)
        {
            EntitySetBase set = scan.Target;
            string definingQuery = MetadataValue(set, "DefiningQuery");
            if (definingQuery != null)
                return "(" + definingQuery + ")";
            string schema = MetadataValue(set, "Schema");
            string table = MetadataValue(set, "Table") ?? set.Name;
            return (string.IsNullOrEmpty(schema) ? "" : Quote(schema) + ".") + Quote(table);
        }

        // ---- columns ----

        private string ColumnList(DbExpressionBinding binding)
        {
            return ColumnList(binding.VariableName, binding.VariableType);
        }

        private string ColumnList(string variable, TypeUsage type, string outputPrefix = "")
        {
            return string.Join(", ", Paths(type).Select(p =>
                Quote(Alias(variable)) + "." + Quote(ColumnName(p.Key)) + " AS " + Quote(ColumnName(JoinPath(outputPrefix, p.Key)))));
        }

        /// <summary>Adds "expression AS column" items for the primitive members of e, named under prefix.</summary>
        private void AddColumns(DbExpression e, string prefix, List<string> columns)
        {
            if (e.ResultType.EdmType is PrimitiveType)
            {
                columns.Add(Scalar(e) + " AS " + Quote(ColumnName(prefix)));
                return;
            }
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.NewInstance:
                    var members = Properties(e.ResultType.EdmType);
                    var arguments = ((DbNewInstanceExpression)e).Arguments;
                    for (int i = 0; i < arguments.Count; i++)
                        AddColumns(arguments[i], JoinPath(prefix, members[i].Name), columns);
                    return;
                case DbExpressionKind.Null:
                    foreach (var path in Paths(e.ResultType))
                        columns.Add("CAST(NULL AS " + StoreTypeName(path.Value) + ") AS " + Quote(ColumnName(JoinPath(prefix, path.Key))));
                    return;
                case DbExpressionKind.VariableReference:
                case DbExpressionKind.Property:
                    string variable, basePath;
                    ResolveReference(e, out variable, out basePath);
                    foreach (var path in Paths(e.ResultType))
                        columns.Add(Quote(Alias(variable)) + "." + Quote(ColumnName(JoinPath(basePath, path.Key))) + " AS " + Quote(ColumnName(JoinPath(prefix, path.Key))));
                    return;
                default:
                    throw new NotSupportedException("A structured " + e.ExpressionKind + " expression is not supported.");
            }
        }

        /// <summary>The primitive members of a (collection's element) type by property path, in order.</summary>
        private static List<KeyValuePair<string, TypeUsage>> Paths(TypeUsage type)
        {
            var paths = new List<KeyValuePair<string, TypeUsage>>();
            AddPaths(type, "", paths);
            return paths;
        }

        private static void AddPaths(TypeUsage type, string prefix, List<KeyValuePair<string, TypeUsage>> paths)
        {
            if (type.EdmType is PrimitiveType)
            {
                paths.Add(new KeyValuePair<string, TypeUsage>(prefix, type));
                return;
            }
            if (!(type.EdmType is StructuralType))
                throw new NotSupportedException("Values of type " + type.EdmType.FullName + " are not supported.");
            foreach (EdmProperty property in Properties(type.EdmType))
                AddPaths(property.TypeUsage, JoinPath(prefix, property.Name), paths);
        }

        private static List<EdmProperty> Properties(EdmType type)
        {
            return ((StructuralType)type).Members.OfType<EdmProperty>().ToList();
        }

        private static TypeUsage ElementType(DbExpression collection)
        {
            return ((CollectionType)collection.ResultType.EdmType).TypeUsage;
        }

        private static string JoinPath(string prefix, string name)
        {
            return prefix.Length == 0 ? name : name.Length == 0 ? prefix : prefix + "." + name;
        }

        /// <summary>The column name of a property path: the path itself, or when too long for PostgreSQL, its start and a hash.</summary>
        private static string ColumnName(string path)
        {
            if (path.Length == 0)
                return "value";
            if (Encoding.UTF8.GetByteCount(path) <= MaxIdentifierBytes)
                return path;
            ulong hash = 14695981039346656037UL;
            foreach (char c in path)
                hash = (hash ^ c) * 1099511628211UL;
            string start = path.Substring(0, 40);
            while (Encoding.UTF8.GetByteCount(start) > 40)
                start = start.Substring(0, start.Length - 1);
            return start + "#" + hash.ToString("x16");
        }

        private void ResolveReference(DbExpression e, out string variable, out string path)
        {
            path = "";
            while (e.ExpressionKind == DbExpressionKind.Property)
            {
                var property = (DbPropertyExpression)e;
                path = JoinPath(property.Property.Name, path);
                e = property.Instance;
            }
            if (e.ExpressionKind != DbExpressionKind.VariableReference)
                throw new NotSupportedException("A property of a " + e.ExpressionKind + " expression is not supported.");
            variable = ((DbVariableReferenceExpression)e).VariableName;
        }

        private string Alias(string variable)
        {
            string alias;
            return renamedVariables.TryGetValue(variable, out alias) ? alias : variable;
        }

        private string NewAlias()
        {
            return "#" + ++aliasCount;
        }

        // ---- scalar expressions ----

        private string Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    string name = "c__pg__" + constants.Count;
                    constants.Add(new KeyValuePair<string, DbConstantExpression>(name, (DbConstantExpression)e));
                    return "@" + name;
                case DbExpressionKind.Null:
                    return "CAST(NULL AS " + StoreTypeName(e.ResultType) + ")";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Property:
                    return Property((DbPropertyExpression)e);
                case DbExpressionKind.VariableReference:
                    return Quote(Alias(((DbVariableReferenceExpression)e).VariableName)) + "." + Quote(ColumnName(""));
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.Plus: return Arithmetic(e, " + ");
                case DbExpressionKind.Minus: return Arithmetic(e, " - ");
                case DbExpressionKind.Multiply: return Arithmetic(e, " * ");
                case DbExpressionKind.Divide: return Arithmetic(e, " / ");
                case DbExpressionKind.Modulo: return Arithmetic(e, " % ");
                case DbExpressionKind.UnaryMinus:
                    return "(-" + Scalar(((DbArithmeticExpression)e).Arguments[0]) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Query(((DbIsEmptyExpression)e).Argument) + "))";
                case DbExpressionKind.Like:
                    var like = (DbLikeExpression)e;
                    return "(" + Scalar(like.Argument) + " LIKE " + Scalar(like.Pattern)
                        + (like.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Scalar(like.Escape)) + ")";
                case DbExpressionKind.Case:
                    var @case = (DbCaseExpression)e;
                    var sql = new StringBuilder("CASE");
                    for (int i = 0; i < @case.When.Count; i++)
                        sql.Append(" WHEN ").Append(Scalar(@case.When[i])).Append(" THEN ").Append(Scalar(@case.Then[i]));
                    return sql.Append(" ELSE ").Append(Scalar(@case.Else)).Append(" END").ToString();
                case DbExpressionKind.Cast:
                    return "CAST(" + Scalar(((DbCastExpression)e).Argument) + " AS " + StoreTypeName(e.ResultType) + ")";
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)e);
                case DbExpressionKind.Element:
                    return "(" + Query(((DbElementExpression)e).Argument) + ")";
                case DbExpressionKind.Any:
                case DbExpressionKind.All:
                    var quantifier = (DbQuantifierExpression)e;
                    return e.ExpressionKind == DbExpressionKind.Any
                        ? "(EXISTS (SELECT 1 FROM " + From(quantifier.Input) + " WHERE " + Scalar(quantifier.Predicate) + "))"
                        : "(NOT EXISTS (SELECT 1 FROM " + From(quantifier.Input) + " WHERE (" + Scalar(quantifier.Predicate) + ") IS NOT TRUE))";
                default:
                    throw new NotSupportedException("The expression " + e.ExpressionKind + " is not supported.");
            }
        }

        private string Binary(DbExpression e, string op)
        {
            var binary = (DbBinaryExpression)e;
            return "(" + Scalar(binary.Left) + op + Scalar(binary.Right) + ")";
        }

        private string Arithmetic(DbExpression e, string op)
        {
            var arguments = ((DbArithmeticExpression)e).Arguments;
            return "(" + Scalar(arguments[0]) + op + Scalar(arguments[1]) + ")";
        }

        private string Property(DbPropertyExpression property)
        {
            // A member of a row built in place: the argument that builds it.
            var instance = property.Instance as DbNewInstanceExpression;
            if (instance != null)
            {
                int index = Properties(instance.ResultType.EdmType).FindIndex(p => p.Name == property.Property.Name);
                return Scalar(instance.Arguments[index]);
            }
            // A member of the single row of a subquery.
            DbExpression root = property;
            string path = "";
            while (root.ExpressionKind == DbExpressionKind.Property)
            {
                path = JoinPath(((DbPropertyExpression)root).Property.Name, path);
                root = ((DbPropertyExpression)root).Instance;
            }
            if (root.ExpressionKind == DbExpressionKind.Element)
            {
                string alias = NewAlias();
                return "(SELECT " + Quote(alias) + "." + Quote(ColumnName(path)) + " FROM " + From(((DbElementExpression)root).Argument, alias) + ")";
            }
            string variable;
            ResolveReference(property, out variable, out path);
            return Quote(Alias(variable)) + "." + Quote(ColumnName(path));
        }

        // ---- functions ----

        private string Function(DbFunctionExpression e)
        {
            EdmFunction function = e.Function;
            if (function.NamespaceName != "Edm")
            {
                bool niladic = MetadataValue(function, "NiladicFunctionAttribute") == "True";
                return FunctionName(function) + (niladic ? "" : "(" + string.Join(", ", e.Arguments.Select(Scalar)) + ")");
            }

            var a = e.Arguments.Select(Scalar).ToList();
            string sql = CanonicalFunction(function.Name, a);
            var kind = ((PrimitiveType)e.ResultType.EdmType).PrimitiveTypeKind;
            // PostgreSQL's functions may answer with a wider type (date_part: double precision; sum: bigint) than EF reads.
            return kind == PrimitiveTypeKind.Boolean || kind == PrimitiveTypeKind.String ? sql : "CAST(" + sql + " AS " + StoreTypeName(e.ResultType) + ")";
        }

        private static string CanonicalFunction(string name, IList<string> a)
        {
            switch (name)
            {
                // strings (positions are 1-based, as in EF's canonical functions)
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "Contains": return "(strpos(" + a[0] + ", " + a[1] + ") > 0)";
                case "StartsWith": return "starts_with(" + a[0] + ", " + a[1] + ")";
                case "EndsWith": return "(right(" + a[0] + ", length(" + a[1] + ")) = " + a[1] + ")";
                case "IndexOf": return "strpos(" + a[1] + ", " + a[0] + ")";
                case "Left": return "left(" + a[0] + ", " + a[1] + ")";
                case "Right": return "right(" + a[0] + ", " + a[1] + ")";
                case "Length": return "length(" + a[0] + ")";
                case "LTrim": return "ltrim(" + a[0] + ")";
                case "RTrim": return "rtrim(" + a[0] + ")";
                case "Trim": return "btrim(" + a[0] + ")";
                case "Replace": return "replace(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "Reverse": return "reverse(" + a[0] + ")";
                case "Substring": return "substr(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "ToLower": return "lower(" + a[0] + ")";
                case "ToUpper": return "upper(" + a[0] + ")";
                // dates and times
                case "Year": return "date_part('year', " + a[0] + ")";
                case "Month": return "date_part('month', " + a[0] + ")";
                case "Day": return "date_part('day', " + a[0] + ")";
                case "Hour": return "date_part('hour', " + a[0] + ")";
                case "Minute": return "date_part('minute', " + a[0] + ")";
                case "Second": return "floor(date_part('second', " + a[0] + "))";
                case "Millisecond": return "(floor(date_part('milliseconds', " + a[0] + ")) - 1000 * floor(date_part('second', " + a[0] + ")))";
                case "DayOfYear": return "date_part('doy', " + a[0] + ")";
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(now() AT TIME ZONE 'UTC')";
                case "TruncateTime": return "date_trunc('day', " + a[0] + ")";
                case "CreateDateTime": return "make_timestamp(" + string.Join(", ", a) + ")";
                case "AddYears": return "(" + a[0] + " + " + a[1] + " * interval '1 year')";
                case "AddMonths": return "(" + a[0] + " + " + a[1] + " * interval '1 month')";
                case "AddDays": return "(" + a[0] + " + " + a[1] + " * interval '1 day')";
                case "AddHours": return "(" + a[0] + " + " + a[1] + " * interval '1 hour')";
                case "AddMinutes": return "(" + a[0] + " + " + a[1] + " * interval '1 minute')";
                case "AddSeconds": return "(" + a[0] + " + " + a[1] + " * interval '1 second')";
                case "AddMilliseconds": return "(" + a[0] + " + " + a[1] + " * interval '1 millisecond')";
                case "DiffYears": return "(date_part('year', " + a[1] + ") - date_part('year', " + a[0] + "))";
                case "DiffMonths": return "(12 * (date_part('year', " + a[1] + ") - date_part('year', " + a[0] + ")) + date_part('month', " + a[1] + ") - date_part('month', " + a[0] + "))";
                case "DiffDays": return "(CAST(" + a[1] + " AS date) - CAST(" + a[0] + " AS date))";
                case "DiffHours": return Diff("hour", 3600, a);
                case "DiffMinutes": return Diff("minute", 60, a);
                case "DiffSeconds": return Diff("second", 1, a);
                // mathematics
                case "Abs": return "abs(" + a[0] + ")";
                case "Ceiling": return "ceiling(" + a[0] + ")";
                case "Floor": return "floor(" + a[0] + ")";
                case "Round": return a.Count == 1 ? "round(CAST(" + a[0] + " AS numeric))" : "round(CAST(" + a[0] + " AS numeric), " + a[1] + ")";
                case "Truncate": return "trunc(CAST(" + a[0] + " AS numeric), " + a[1] + ")";
                case "Power": return "power(" + a[0] + ", " + a[1] + ")";
                case "NewGuid": return "gen_random_uuid()";
                default: throw new NotSupportedException("The canonical function Edm." + name + " is not supported.");
            }
        }

        private static string Diff(string unit, int seconds, IList<string> a)
        {
            return "floor(date_part('epoch', date_trunc('" + unit + "', " + a[1] + ") - date_trunc('" + unit + "', " + a[0] + ")) / " + seconds + ")";
        }

        private static string FunctionName(EdmFunction function)
        {
            string schema = MetadataValue(function, "Schema");
            string name = MetadataValue(function, "StoreFunctionNameAttribute") ?? function.Name;
            return (string.IsNullOrEmpty(schema) ? "" : Quote(schema) + ".") + Quote(name);
        }

        // ---- helpers ----

        private static string MetadataValue(MetadataItem item, string name)
        {
            MetadataProperty property;
            if (!item.MetadataProperties.TryGetValue(name, false, out property))
                return null;
            string value = Convert.ToString(property.Value, System.Globalization.CultureInfo.InvariantCulture);
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private static string StoreTypeName(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            if (primitive == null)
                throw new NotSupportedException("Values of type " + type.EdmType.FullName + " are not supported.");
            return PostgreSqlProviderManifest.GetStoreTypeName(primitive.PrimitiveTypeKind);
        }

        private static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }
    }
}
