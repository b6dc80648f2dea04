/*
 * Lets a caller poll an asynchronous AssetBundleRequest until it finishes, then hands the loaded
 * asset to a callback.
 */
using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    public class LoadRequest<T> : LoadRequest where T : UnityEngine.Object
    {
        private AssetBundleRequest _request;
        private Action<T> _result;

        public LoadRequest(AssetBundleRequest request, Action<T> result)
        {
            _request = request;
            _result = result; 
        }

        public bool Update()
        {
            if (_request.isDone)
            {
                // The cast gives null for a missing asset or another type. The callback runs on
                // every call once the request is done, so polling should stop after true.
                _result(_request.asset as T);
                return true;
            }
            return false;
        }
    }
}
