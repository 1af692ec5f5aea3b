using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace ViewModels
{

    /// <summary>
    /// basis class voor een viewmodel dat met entities kan working. Ondersteund validatie, dirty values
    /// enzv.
    /// </summary>
    public class EntityViewModel : ObservableValidator
    {
        /// <summary>
        /// bepaald of alle validatie te pas komen of niet!
        /// </summary>
        public bool Validate { get; set; }

        /// <summary>
        /// deze method zorgt dat als een propertie wordt gezet en wordt gevalideerd, het niet wordt gezet
        /// en maakt/zorgt dat validatie dingen worden gefired!
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <param name="update"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public bool SetPropertyIfValid<T>(T field, T value, Action<T> update, [CallerMemberName] string? propertyName = null)
        {
            // CallerMemberName fills this in; it is null only when a caller passes null
            // explicitly, and then nothing is validated or stored.
            if (propertyName is null)
            {
                return false;
            }


            // with Validate false the value is stored unchecked, and errors from earlier checks
            // stay as they were.
            if (Validate)
            {
                // clear first so the check below sees only the errors for this new value.
                ClearErrors(propertyName);

                // the candidate value is checked against the property's attributes while the field
                // still holds the old value.
                ValidateProperty(value, propertyName);

                if (HasPropertyErrors(propertyName))
                {
                    // rejected: the field keeps its old value and the errors stay visible to the
                    // screen.
                    return false;
                }
            }
            SetProperty(field, value, update, propertyName);

            return true;
        }


        /// <summary>
        /// laat weten of dat er een propertie is veranderd
        /// </summary>
        /// <param name="propertyName"></param>
        public void NotifyPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// zelfde als de function hierboven alleen voor backwards compatibility reasons wordt de 
        /// update method weggelaten
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        protected bool SetPropertyIfValid<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
        {
            if (propertyName is null)
            {
                return false;
            }
            // setting the value that is already stored returns false without validating or raising
            // change events.
            var isEqual = System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value);
            if (isEqual)
            {
                return false;
            }

            if (Validate)
            {
                ClearErrors(propertyName);

                ValidateProperty(value, propertyName);

                if (HasPropertyErrors(propertyName))
                {
                    return false;
                }
            }
            SetProperty(ref field, value, propertyName);

            return true;
        }
        private bool HasPropertyErrors(string propertyName)
        {
            return GetErrors(propertyName).Any();
        }

        /// <summary>
        /// valideert specifieke propertie waarden
        /// </summary>
        /// <param name="value"></param>
        /// <param name="propertyName"></param>
        public void ValidatePropertyValue(object value, string propertyName)
        {
            // checks a value without storing it, so a screen can test input before assigning it.
            ValidateProperty(value, propertyName);
        }

        /// <summary>
        /// zorgt dat alle errors worden gecleared
        /// </summary>
        public void ClearAllErrors()
        {
            ClearErrors();
        }

        /// <summary>
        /// deze methods moeten de OVERIDDEN worden om de Dynamische cell validatie te ondersteunen!
        /// </summary>
        /// <returns></returns>
        public virtual Color? GetRowBackgroundColor()
        {
            // null means this row supplies no colour of its own; overrides return the colour to
            // use instead.
            return null;
        }

        /// <summary>
        /// deze methods moeten de OVERIDDEN worden om de Dynamische cell validatie te ondersteunen!
        /// </summary>
        /// <returns></returns>
        public virtual Color? GetCellBackgroundColor(string propertyName)
        {
            return null;
        }
        /// <summary>
        /// deze methods moeten de OVERIDDEN worden om de Dynamische cell validatie te ondersteunen!
        /// </summary>
        /// <returns></returns>
        public virtual Color? GetRowForegroundColor()
        {
            return null;
        }

        /// <summary>
        /// deze methods moeten de OVERIDDEN worden om de Dynamische cell validatie te ondersteunen!
        /// </summary>
        /// <returns></returns>
        public virtual Color? GetCellForegroundColor(string propertyName)
        {
            return null;
        }
    }
}
