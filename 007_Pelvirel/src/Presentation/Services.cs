/*
 * Holds an optional presenter factory; CreatePresenter uses it and falls back to a new
 * NullPresenter when the factory is unset or returns null.
 */
using Pelvirel.Framework.Shared.Presentation;
using System;

namespace Pelvirel.Presentation
{
    public static class Services
    {
        public static Func<IPresenter> CreateDefaultPresenter { get; set; }

        public static IPresenter CreatePresenter()
        {
            return CreateDefaultPresenter?.Invoke() ?? new NullPresenter();
        }
    }
}
