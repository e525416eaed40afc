/*
 * Walks a graph depth first, calling the handler once for each element on entry and once when its
 * children are done. The value VisitElement returns becomes the parameter handed to all of that
 * element's children and to its completion call. The return values of child visits and of
 * VisitSimpleProperty are discarded. While an element's children are visited, the element sits on
 * top of the parent stack. Only PropertyObject elements have children, walked in the order their
 * properties were declared.
 */
using System;
using System.Collections.Generic;
using Scada.Common;

namespace Scada.WebEngine.Data
{
    /// <summary>
    /// Callbacks of the <see cref="ObjectGraphVisitor{TElement, TParameter}"/>.
    /// </summary>
    public interface IObjectGraphElementVisitHandler<TElement, TParameter>
    {
        TParameter VisitElement(Stack<TElement> parentObjectStack, TElement propertyObject, string propertyName, TParameter parameter);

        TParameter VisitElementChildsCompleted(Stack<TElement> parentObjectStack, TElement propertyObject, string propertyName, TParameter parameter);

        TParameter VisitSimpleProperty(Stack<TElement> parentObjectStack, string propertyName, TParameter parameter);
    }

    /// <summary>
    /// Walks an object graph depth first and hands each object, its simple properties and its children to a handler.
    /// </summary>
    public class ObjectGraphVisitor<TElement, TParameter>
        where TElement : class
    {
        private readonly IObjectGraphElementVisitHandler<TElement, TParameter> _handler;

        public ObjectGraphVisitor(IObjectGraphElementVisitHandler<TElement, TParameter> handler)
        {
            ArgumentValidation.Validate("handler", handler);
            _handler = handler;
        }

        /// <summary>
        /// Visits the element and its children; returns what the handler returns when the element's children are completed.
        /// </summary>
        public TParameter Visit(TElement element, TParameter parameter = default(TParameter), Stack<TElement> parentObjectStack = null)
        {
            ArgumentValidation.Validate("element", element);

            // A caller can pass a stack that already holds ancestors, so the handler sees parents
            // above the starting element. Otherwise the walk starts with an empty stack.
            return Visit(parentObjectStack ?? new Stack<TElement>(), element, null, parameter);
        }

        private TParameter Visit(Stack<TElement> parents, TElement element, string propertyName, TParameter parameter)
        {
            TParameter result = _handler.VisitElement(parents, element, propertyName, parameter);
            // An element that is not a PropertyObject has no declarations, so only its entry and
            // completion callbacks run.
            var propertyObject = element as PropertyObject;

            // The element is pushed after its own VisitElement call, so it sees only its ancestors
            // while its children see it on top. The finally pops it even when a handler throws,
            // keeping a caller's stack balanced.
            parents.Push(element);
            try
            {
                foreach (KeyValuePair<string, Type> declaration in propertyObject != null ? propertyObject.PropertyDeclarations : new KeyValuePair<string, Type>[0])
                {
                    object value;
                    // A declared property that was never set leaves value null.
                    propertyObject.Properties.TryGetValue(declaration.Key, out value);

                    if (typeof(IPropertyObject).IsAssignableFrom(declaration.Value))
                    {
                        // A single child property is visited only when it is set and holds a
                        // TElement.
                        if (value is TElement)
                            Visit(parents, (TElement)value, declaration.Key, result);
                    }
                    else if (declaration.Value.IsArray && typeof(IPropertyObject).IsAssignableFrom(declaration.Value.GetElementType()))
                    {
                        // Array declarations of property objects visit each item of the stored
                        // list in list order. An unset list yields no items.
                        foreach (IPropertyObject child in propertyObject.GetPropertyArray<IPropertyObject>(declaration.Key))
                            Visit(parents, (TElement)child, declaration.Key, result);
                    }
                    else
                    {
                        // Every other declaration counts as simple and is reported whether or not
                        // a value was set.
                        _handler.VisitSimpleProperty(parents, declaration.Key, result);
                    }
                }
            }
            finally
            {
                parents.Pop();
            }

            return _handler.VisitElementChildsCompleted(parents, element, propertyName, result);
        }
    }
}
