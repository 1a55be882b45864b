using System;
using System.Linq.Expressions;

namespace FenvoRix.OnSite.Domain.Extensions
{
	public static class ExpressionExtensions
	{
		/// <summary>
		/// Combines two 'ORed' expressions.
		/// </summary>
		/// <typeparam name="TType">The lambda type the expression or predicate targets.</typeparam>
		/// <param name="expression1">The first expression.</param>
		/// <param name="expression2">The second expression.</param>
		/// <returns>A single expression.</returns>
		public static Expression<Func<TType, bool>> OrCombine<TType>(this Expression<Func<TType, bool>> expression1, Expression<Func<TType, bool>> expression2)
		{
			if (expression1 == null)
				throw new ArgumentNullException("expression1");

			if (expression2 == null)
				throw new ArgumentNullException("expression2");

			// A single fresh parameter shared by both bodies, since the combined lambda can
			// declare only one parameter and each input has its own.
			var newParameterExpression = Expression.Parameter(typeof(TType));

			// Rewrites every use of each lambda's own parameter to the shared one; without it the
			// bodies would refer to parameters not in scope.
			var visitor1 = new SwapVisitor(expression1.Parameters[0], newParameterExpression);
			Expression visitedBody1 = visitor1.Visit(expression1.Body);

			var visitor2 = new SwapVisitor(expression2.Parameters[0], newParameterExpression);
			Expression visitedBody2 = visitor2.Visit(expression2.Body);

			// OrElse short-circuits, so the second body is not evaluated when the first is true.
			return Expression.Lambda<Func<TType, bool>>(Expression.OrElse(visitedBody1, visitedBody2), newParameterExpression);
		}

		/// <summary>
		/// Chains two expression together. Chains the output of the first <see cref="Expression"/> into the input of the second <see cref="Expression"/>.
		/// </summary>
		/// <typeparam name="TIn">The input type of the first expression.</typeparam>
		/// <typeparam name="TInterstitial">The interstitial type; the output of the first expression and the input type of the second expression.</typeparam>
		/// <typeparam name="TOut">The ultimate output type of the chained expression; the output type of the second expression.</typeparam>
		/// <param name="currentLink">The first expression.</param>
		/// <param name="nextLink">The second expression.</param>
		/// <returns>A single chained expression.</returns>
		public static Expression<Func<TIn, TOut>> Chain<TIn, TInterstitial, TOut>(this Expression<Func<TIn, TInterstitial>> currentLink, Expression<Func<TInterstitial, TOut>> nextLink)
		{
			if (currentLink == null)
				throw new ArgumentNullException("currentLink");

			if (nextLink == null)
				throw new ArgumentNullException("nextLink");

			// Inlines the first body wherever the second lambda uses its parameter. Example: x =>
			// x.Client chained with c => c.Name yields x => x.Client.Name.
			var visitor = new SwapVisitor(nextLink.Parameters[0], currentLink.Body);
			var chainedExpression = visitor.Visit(nextLink.Body);

			// Keeps the first lambda's parameter, because the inlined body still refers to it.
			return Expression.Lambda<Func<TIn, TOut>>(chainedExpression, currentLink.Parameters);
		}

		#region Nested Type: SwapVisitor

		/// <summary>
		/// Defines the old value to be replaced with the new value when found during expression inspection.
		/// </summary>
		internal class SwapVisitor : ExpressionVisitor
		{
			private readonly Expression m_OldValue;
			private readonly Expression m_NewValue;

			public SwapVisitor(Expression oldValue, Expression newValue)
			{
				m_OldValue = oldValue;
				m_NewValue = newValue;
			}

			public override Expression Visit(Expression node)
			{
				// Matches by reference, so only that exact parameter node is replaced; a different
				// parameter with the same name and type is left alone.
				return node == m_OldValue ? m_NewValue : base.Visit(node);
			}
		}

		#endregion
	}
}
