/*
 * Turns LINQ Where queries over an entity class into LDAP filters and runs them with a
 * DirectorySearcher under a given root entry. DirectorySource<T> is the queryable. Each Where call
 * builds a new DirectorySource<T> that holds the same provider and a longer expression tree.
 * Enumerating hands that tree to the provider's Run. Run walks the tree with Filter, ANDs the
 * result with the class's objectClass, searches, and fills one new T per hit from the properties
 * marked with DirectoryAttributeAttribute. Only Where with equality tests joined by && is
 * understood, and anything else throws NotSupportedException when the query is enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GarviVel.DirectoryServices.Linq
{
    /// <summary>
    /// Names the objectClass of the directory entries an entity is read from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DirectoryClassAttribute : Attribute
    {
        public DirectoryClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Names the directory attribute a property is read from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DirectoryAttributeAttribute : Attribute
    {
        public DirectoryAttributeAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// The entries of class T under a root, queried with Where and read with a DirectorySearcher.
    /// </summary>
    public class DirectorySource<T> : IQueryable<T> where T : new()
    {
        private readonly DirectoryQueryProvider<T> _provider;
        private readonly Expression _expression;

        public DirectorySource(DirectoryEntry root, SearchScope scope)
        {
            _provider = new DirectoryQueryProvider<T>(root, scope);
            // The root of every query tree is a constant holding this source; Filter turns a
            // Constant into "", so an unfiltered source searches by objectClass alone.
            _expression = Expression.Constant(this);
        }

        /// <summary>
        /// Used by CreateQuery to wrap each Where call's expression while keeping the same root and
        /// scope.
        /// </summary>
        internal DirectorySource(DirectoryQueryProvider<T> provider, Expression expression)
        {
            _provider = provider;
            _expression = expression;
        }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public Expression Expression
        {
            get { return _expression; }
        }

        public IQueryProvider Provider
        {
            get { return _provider; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Every enumeration runs a new directory search; no results are kept between
            // enumerations.
            return _provider.Run(_expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal class DirectoryQueryProvider<T> : IQueryProvider where T : new()
    {
        private readonly DirectoryEntry _root;
        private readonly SearchScope _scope;

        public DirectoryQueryProvider(DirectoryEntry root, SearchScope scope)
        {
            _root = root;
            _scope = scope;
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            // The new source always yields T, so the cast only succeeds when TElement is T;
            // operators such as Where keep the element type.
            return (IQueryable<TElement>)new DirectorySource<T>(this, expression);
        }

        public IQueryable CreateQuery(Expression expression)
        {
            return new DirectorySource<T>(this, expression);
        }

        /// <summary>
        /// Single-value operators such as Count or First go through Execute, so they are rejected
        /// here and only enumeration is supported.
        /// </summary>
        public TResult Execute<TResult>(Expression expression)
        {
            throw new NotSupportedException(expression.ToString());
        }

        public object Execute(Expression expression)
        {
            throw new NotSupportedException(expression.ToString());
        }

        /// <summary>
        /// Searches the root with the query's filter and makes one T per result.
        /// </summary>
        internal IEnumerable<T> Run(Expression expression)
        {
            // T must carry DirectoryClassAttribute. For User with Where(u => u.Name == "Ann"), the
            // filter is "(&(objectClass=person)(cn=Ann))".
            string filter = "(&(objectClass=" + typeof(T).GetCustomAttribute<DirectoryClassAttribute>().Name + ")" + Filter(expression) + ")";
            List<T> items = new List<T>();
            // Results are copied into the list before the searcher is disposed, so the returned
            // items do not depend on it.
            using (DirectorySearcher searcher = new DirectorySearcher(_root, filter))
            {
                searcher.SearchScope = _scope;
                foreach (SearchResult result in searcher.FindAll())
                {
                    T item = new T();
                    foreach (PropertyInfo property in typeof(T).GetProperties())
                    {
                        DirectoryAttributeAttribute attribute = property.GetCustomAttribute<DirectoryAttributeAttribute>();
                        // Unmapped properties, and mapped ones the entry lacks, keep their
                        // defaults; for a multi-valued attribute only its first value is used, and
                        // its type must fit the property.
                        if ((attribute != null) && result.Properties.Contains(attribute.Name))
                            property.SetValue(item, result.Properties[attribute.Name][0], null);
                    }
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// The LDAP filter items of the Where calls: a mapped property == a constant, or && of such.
        /// </summary>
        private static string Filter(Expression expression)
        {
            // Recursively concatenates filter items; Run wraps them all in one "(&...)", so every
            // item must hold.
            switch (expression.NodeType)
            {
                case ExpressionType.Constant:
                    return "";
                case ExpressionType.Call:
                    MethodCallExpression call = (MethodCallExpression)expression;
                    // Calls other than Where, such as Select or OrderBy, fall through to the
                    // NotSupportedException below.
                    if (call.Method.Name != "Where")
                        break;
                    // Arguments[0] is the query the Where applies to and Arguments[1] is its
                    // quoted lambda, so source.Where(a).Where(b) gives Filter(source) + Filter(a)
                    // + Filter(b).
                    return Filter(call.Arguments[0]) + Filter(((LambdaExpression)((UnaryExpression)call.Arguments[1]).Operand).Body);
                case ExpressionType.AndAlso:
                    BinaryExpression and = (BinaryExpression)expression;
                    // Concatenation is enough for && because the caller's outer "&" already ANDs
                    // the items.
                    return Filter(and.Left) + Filter(and.Right);
                case ExpressionType.Equal:
                    BinaryExpression equal = (BinaryExpression)expression;
                    // The property must be on the left and a constant on the right; a captured
                    // local variable reaches here as a member access, not a constant, so it is
                    // rejected.
                    MemberExpression member = equal.Left as MemberExpression;
                    ConstantExpression constant = equal.Right as ConstantExpression;
                    if ((member == null) || (constant == null))
                        break;
                    // '*' is kept as the any-value wildcard; the other filter specials are escaped.
                    string value = Convert.ToString(constant.Value).Replace("\\", "\\5c").Replace("(", "\\28").Replace(")", "\\29");
                    // The compared member must carry DirectoryAttributeAttribute. With the
                    // escaping above, the value a(b) becomes a\28b\29, while a* stays a wildcard.
                    return "(" + member.Member.GetCustomAttribute<DirectoryAttributeAttribute>().Name + "=" + value + ")";
            }
            throw new NotSupportedException(expression.ToString());
        }
    }
}
