using FastExpressionCompiler;
using System.Linq.Expressions;

namespace Pelvirel.Data.Entities
{
	/// <summary>
	/// An abstract base class for <see cref="IValueConverterProvider"/>.
	/// </summary>
	public abstract class ValueConverterProvider<TModel, TProvider> : IValueConverterProvider
	{
		private ValueConverter? _valueConverter;

		/// <summary>
		/// Creates a new <see cref="ValueConverter"/>.
		/// </summary>
		/// <returns>The <see cref="ValueConverter"/>.</returns>
		public abstract ValueConverter<TModel, TProvider> CreateValueConverter();

		/// <inheritdoc/>
		public ValueConverter GetValueConverter()
		{
			// Created on first call and reused afterwards. Concurrent first calls may each call
			// CreateValueConverter, and the last assignment is kept.
			return _valueConverter ?? ( _valueConverter = CreateValueConverter() );
		}
	}

	/// <summary>
	/// Represents the ValueConverter.
	/// <param name="ConvertToProvider">Converts a model value into a provider value.</param>
	/// <param name="ConvertFromProvider">Converts a provider value into a model value.</param>
	/// </summary>
	public abstract class ValueConverter
	{
		public LambdaExpression ConvertFromProviderExpression;
		public LambdaExpression ConvertToProviderExpression;

		/// <summary>
		/// Converts a provider (database) value into a model (.NET) value.
		/// </summary>
		public abstract Func<object, object?> ConvertFromProvider { get; }

		/// <summary>
		/// Converts a model (.NET) value into a provider (database) value.
		/// </summary>
		public abstract Func<object, object?> ConvertToProvider { get; }

		/// <summary>
		/// The .NET type of the model.
		/// </summary>
		public abstract Type ModelClrType { get; }

		/// <summary>
		/// The .NET type of the field of the database column for which this <see cref="ValueConverter"/> is created.
		/// </summary>
		public abstract Type ProviderClrType { get; }
	}

	/// <summary>
	/// Represents a ValueConverter.
	/// </summary>
	public class ValueConverter<TModel, TProvider> : ValueConverter
	{
		private Func<object, object?>? _convertToProvider;
		private Func<object, object?>? _convertFromProvider;

		public ValueConverter( Expression<Func<TModel?, TProvider>> convertToProviderExpression, Expression<Func<TProvider, TModel?>> convertFromProviderExpression )
		{
			ConvertToProviderExpression = convertToProviderExpression;
			ConvertFromProviderExpression = convertFromProviderExpression;
			// Both expressions are compiled once, here, so every later conversion reuses the
			// compiled delegates. The casts hold because the parameter types fix the delegate
			// types.
			ConvertToProviderTyped = (Func<TModel?, TProvider>)ConvertToProviderExpression.CompileFast();
			ConvertFromProviderTyped = (Func<TProvider, TModel?>)ConvertFromProviderExpression.CompileFast();
		}

		/// <summary>
		/// Converts a provider (database) value into a model (.NET) value.
		/// </summary>
		public virtual Func<TProvider, TModel?> ConvertFromProviderTyped { get; private set; }

		/// <summary>
		/// Converts a model (.NET) value into a provider (database) value.
		/// </summary>
		public virtual Func<TModel?, TProvider> ConvertToProviderTyped { get; private set; }

		/// <summary>
		/// The .NET type of the model.
		/// </summary>
		public override Type ModelClrType
		{
			get { return typeof( TModel ); }
		}

		/// <summary>
		/// The .NET type of the field of the database column for which this <see cref="ValueConverter"/> is created.
		/// </summary>
		public override Type ProviderClrType
		{
			get { return typeof( TProvider ); }
		}

		/// <summary>
		/// Converts a model (.NET) value into a provider (database) value.
		/// </summary>
		public override Func<object, object?> ConvertToProvider
		{
			// A null model value maps to null without calling ConvertToProviderTyped, so the typed
			// converter never receives null through this path.
			get { return _convertToProvider ?? ( _convertToProvider = v => v != null ? (object?)ConvertToProviderTyped( (TModel)v ) : null ); }
		}

		/// <summary>
		/// Converts a provider (database) value into a model (.NET) value.
		/// </summary>
		public override Func<object, object?> ConvertFromProvider
		{
			// Unlike ConvertToProvider, null is passed on. For a value-type TProvider the unboxing
			// cast throws before the typed converter runs.
			get { return _convertFromProvider ?? ( _convertFromProvider = v => ConvertFromProviderTyped( (TProvider)v ) ); }
		}
	}
}
