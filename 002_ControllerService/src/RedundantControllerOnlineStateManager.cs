using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerService
{
    /// <summary>
    /// Optimized redundant controller manager using IControllerOnlineStateManager interface
    /// </summary>
    public class RedundantControllerOnlineStateManager : IRedundantControllerOnlineStateManager, IDisposable
    {
        /// <summary>
        /// Occurred when [interface identifier has changed].
        /// </summary>
        public event EventHandler<ControllerInterfacesIdState> InterfaceIdChanged;

        /// <summary>
        /// Occurred when [online status has changed].
        /// </summary>
        public event EventHandler<ControllerOnlineStatusState> OnlineStatusChanged;

        /// <summary>
        /// Gets available controller online state managers
        /// </summary>
        private readonly List<IControllerOnlineStateManager> _controllers;

        /// <summary>
        /// флаг, определяет, освобождены ли используемые managed-ресурсы
        /// </summary>
        protected bool _disposed;

        /// <summary>
        /// Создает менеджер и подписывается на события Controllers
        /// </summary>
        /// <param name="controllers">The controllers.</param>
        public RedundantControllerOnlineStateManager(List<IControllerOnlineStateManager> controllers) {
            // The caller's list is kept by reference, not copied, so later changes to it are seen
            // here without subscriptions.
            _controllers = controllers;
            foreach (var controller in _controllers)
                SubscribeController(controller);
        }

        /// <summary>
        /// Отписка от событий конкретного Controller
        /// </summary>
        /// <param name="controller"></param>
        private void UnsubscribeController(IControllerOnlineStateManager controller) {
            controller.OnlineStatusChanged -= OnOnlineStatusChanged;
            controller.InterfaceIdChanged -= OnInterfaceIdChanged;
        }

        /// <summary>
        /// Подписка на события конкретного Controller
        /// </summary>
        /// <param name="value"></param>
        private void SubscribeController(IControllerOnlineStateManager value) {
            value.OnlineStatusChanged += OnOnlineStatusChanged;
            value.InterfaceIdChanged += OnInterfaceIdChanged;
        }

        /// <summary>
        /// Действие метода SetInterfaceId по index состояния
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="value">The value.</param>
        public void SetInterfaceId(uint index, string value) {
            // An index above int.MaxValue wraps to a negative int, for which ElementAtOrDefault
            // returns null, so it is treated as unknown.
            var controller = _controllers.ElementAtOrDefault((int)index);
            if (controller == null)
                return;
            foreach (var other in _controllers) {
                if (other == controller)
                    continue;
                // Null or empty identifiers skip the conflict check, so any number of controllers
                // may hold them. Only online controllers block a duplicate, and the call returns
                // without any signal.
                if (!string.IsNullOrEmpty(value) && other.InterfaceId == value && other.IsOnline)
                    return;
            }
            controller.InterfaceId = value;
        }

        /// <summary>
        /// Назначает Interface Id нескольким Controllers
        /// </summary>
        /// <param name="interfaceIds">Interface Id по index.</param>
        public void SetInterfaceIds(Dictionary<uint, string> interfaceIds) {
            // The first pass only validates: an unknown index or a non-empty identifier listed
            // twice aborts the whole batch before any controller is touched.
            var usedIds = new HashSet<string>();
            foreach (var (index, interfaceId) in interfaceIds) {
                if (_controllers.ElementAtOrDefault((int)index) == null)
                    return;
                if (!string.IsNullOrEmpty(interfaceId) && !usedIds.Add(interfaceId))
                    return;
            }
            // Every controller whose identifier is about to change goes offline before any is
            // assigned, so no two online controllers share an identifier mid-batch. Swapping A and
            // B between controllers 0 and 1 works only because both are offline when pass three
            // runs.
            foreach (var (index, interfaceId) in interfaceIds) {
                var controller = _controllers.ElementAtOrDefault((int)index);
                if (GetInterfaceId(index) != interfaceId)
                    controller.SetOffline();
            }
            // Each assignment still goes through the single-index check, so an identifier held by
            // an online controller outside the batch makes that entry a silent no-op.
            foreach (var (index, interfaceId) in interfaceIds)
                SetInterfaceId(index, interfaceId);
        }

        /// <summary>
        /// получить Interface Id
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>System.String.</returns>
        public string GetInterfaceId(uint index) {
            var controller = _controllers.ElementAtOrDefault((int)index);
            return controller?.InterfaceId;
        }

        /// <summary>
        /// Replaces the controller at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="controller">The controller.</param>
        public void SetOnline(int index, IControllerOnlineStateManager controller) {
            // The old controller is unsubscribed first, so its later events stop reaching
            // listeners. The indexer below throws if the index is outside the list.
            var existing = _controllers.ElementAtOrDefault(index);
            if (existing != null)
                UnsubscribeController(existing);
            _controllers[index] = controller;
            SubscribeController(controller);
        }

        /// <summary>
        /// Проверка состояния online controller.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>System.Boolean.</returns>
        public bool GetIsControllerOnline(uint index) {
            var controller = _controllers.ElementAtOrDefault((int)index);
            if (controller == null) return false;
            return controller.IsOnline;
        }

        /// <summary>
        /// Количество controllers
        /// </summary>
        /// <value>The controller count.</value>
        public int ControllerCount => _controllers.Count;


        /// <summary>
        /// A notification method to push the changes in the online status of controllers
        /// </summary>
        /// <param name="sender">The controller.</param>
        /// <param name="isOnline">The online status.</param>
        protected virtual void OnOnlineStatusChanged(object sender, bool isOnline) {
            // A sender not in the list, such as a replaced controller, yields -1 and is dropped.
            var index = sender is IControllerOnlineStateManager controller ? _controllers.IndexOf(controller) : -1;
            if (index == -1) return;

            // The handler is copied to a local so an unsubscribe after the null check cannot make
            // the call fail.
            var handler = OnlineStatusChanged;
            if (handler == null) return;

            handler(this, new ControllerOnlineStatusState {
                Index = (uint)index,
                IsOnline = isOnline
            });
        }

        /// <summary>
        /// A notification method to push the changes in the interfaceId of Controller
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="interfaceId"></param>
        protected virtual void OnInterfaceIdChanged(object sender, string interfaceId) {
            var index = sender is IControllerOnlineStateManager controller ? _controllers.IndexOf(controller) : -1;
            if (index == -1) return;

            var handler = InterfaceIdChanged;
            if (handler == null) return;

            handler(this, new ControllerInterfacesIdState {
                Index = (uint)index,
                InterfaceId = interfaceId
            });
        }

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
                return;
            if (disposing)
            {
                // Controllers hold delegates to this manager, so unsubscribing stops them from
                // keeping it reachable or notifying it after disposal.
                foreach (var controller in _controllers)
                    UnsubscribeController(controller);
            }
            _disposed = true;
        }

        /// <summary>
        /// Используется для очистки неуправляемых (и управляемых) ресурсов.
        /// </summary>
        public void Dispose()
        {
            // Не изменяйте этот код. Разместите код очистки в методе "Dispose(bool disposing)".
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
