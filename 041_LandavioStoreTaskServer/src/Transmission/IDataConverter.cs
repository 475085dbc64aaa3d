/*
 * Two-way converter between a class type T and a type U, each direction wrapped in a
 * DataWrapperDto; the optional fields list applies only to the T to U direction.
 */
using System;
using System.Collections.Generic;

namespace Landavio.Store.TaskServer.Transmission
{
    public interface IDataConverter<T, U> where T : class
    {
        DataWrapperDto<U> Convert(T data, List<string> fields = null);

        DataWrapperDto<T> Convert(U data);
    }
}
