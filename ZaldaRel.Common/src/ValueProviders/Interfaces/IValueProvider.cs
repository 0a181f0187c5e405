/*
 * Declares value providers: one maps an input to an output, one takes none.
 */
namespace ZaldaRel.Common.ValueProviders.Interfaces;

public interface IValueProvider<TIn, TOut>
{
    TOut Provide(TIn input);
}

public interface IValueProvider<T>
{
    T Provide();
}
