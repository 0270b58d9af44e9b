using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    ///     Central filter management class, responsible for handling filter registration, loading and execution.
    /// </summary>
    public class FilterController
    {
        #region Private Fields

        private readonly Dictionary<string, IFilter> _registeredFilters;

        private readonly IDataProvider _dataProvider;

        #endregion Private Fields

        #region Constructors and Destructors

        public FilterController(IDataProvider dataProvider = null)
        {
            _registeredFilters = new Dictionary<string, IFilter>();
            _dataProvider = dataProvider;
        }

        #endregion Constructors and Destructors

        #region Public Methods and Operators

        /// <summary>
        ///     Retrieves a list of all filters that were registered and can thus be accessed and executed by the tool.
        /// </summary>
        /// <returns>
        ///     A list of all available filters.
        /// </returns>
        public List<IFilter> GetRegisteredFilters()
        {
            return _registeredFilters.Values.ToList();
        }

        /// <summary>
        ///     Manually registers an instance of an implementation of the IFilter interface with the filter manager. Thereby the filter is
        ///     made available to the ValreRex.VDMCore based application.
        /// </summary>
        /// <param name="filter">
        ///     To register filter.
        /// </param>
        public void RegisterFilter(IFilter filter)
        {
            if (filter == null)
            {
                throw new FilterControllerException("The Filter is empty");
            }


            if (!_registeredFilters.ContainsKey(filter.FilterName))
            {
                _registeredFilters.Add(filter.FilterName, filter);
                return;
            }

            throw new FilterControllerException(filter.FilterName, "The Filter already exists");
        }

        /// <summary>
        ///     This method allows to load filter from a file containing dynamic link library code. It takes a path to a
        ///     file which is expected to be already verified to contain such code.
        /// </summary>
        /// <param name="dllPath">
        ///     Absolute path to a filter dll.
        /// </param>
        public virtual void LoadFilterDll(string dllPath)
        {
            try
            {
                var assembly = Assembly.LoadFrom(dllPath);

                foreach (var type in assembly.GetTypes())
                {
                    if (!type.IsClass)
                    {
                        continue;
                    }

                    var methodInfo = type.GetMethod("CreateFilter", BindingFlags.Static | BindingFlags.Public);

                    if (methodInfo == null || methodInfo.ReturnType != typeof(IFilter))
                    {
                        continue;
                    }

                    var filter = (IFilter)methodInfo.Invoke(null, new object[0]);
                    if (filter is ISetDataProvider instance)
                        instance.SetDataProvider(_dataProvider);
                    RegisterFilter(filter);
                    break;
                }
            }
            catch (AmbiguousMatchException amex)
            {
                throw new FilterControllerException("More than one \"CreateFilter\" method was found.", amex);
            }
            catch (ReflectionTypeLoadException rex)
            {
                var stringBuilder = new StringBuilder(rex.Message);
                stringBuilder.AppendLine();
                stringBuilder.AppendLine("LoaderExceptions:");

                foreach (var loaderException in rex.LoaderExceptions)
                {
                    if (loaderException != null)
                    {
                        stringBuilder.AppendLine(loaderException.Message);
                    }
                }

                throw new FilterControllerException(stringBuilder.ToString(), rex);
            }
            catch (Exception ex)
            {
                throw new FilterControllerException(ex.Message, ex);
            }
        }
        #endregion
    }
}
