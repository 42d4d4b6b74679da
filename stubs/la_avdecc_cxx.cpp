// Stand-in for the native AVDECC library (la_avdecc_cxx) that the C# binding calls through its
// *PINVOKE classes. It exports the entry points the program reaches from its start: the SWIG
// callback registration of the five modules, the network-interface helper, creating and
// destroying controllers, and registering observers and directors. The helper does real work: it
// reports this machine's network interfaces (read with getifaddrs and /sys/class/net) to its
// observers. The AVB devices the library would talk to are absent, so controllers discover no
// entities.
#include <arpa/inet.h>
#include <ifaddrs.h>
#include <linux/if_packet.h>
#include <net/if.h>
#include <net/if_arp.h>
#include <netinet/in.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <unistd.h>

#include <algorithm>
#include <array>
#include <climits>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <fstream>
#include <map>
#include <memory>
#include <mutex>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// ---- SWIG glue: callbacks registered by the PINVOKE static constructors ----------------------

typedef void (*ExceptionCallback)(const char* message);
typedef void (*ExceptionArgumentCallback)(const char* message, const char* paramName);
typedef char* (*StringCallback)(const char* cString);

namespace {

struct Module {
	ExceptionCallback application = nullptr;
	ExceptionCallback invalidOperation = nullptr;
	ExceptionCallback outOfMemory = nullptr;
	ExceptionArgumentCallback argument = nullptr;
	ExceptionArgumentCallback argumentNull = nullptr;
	ExceptionArgumentCallback argumentOutOfRange = nullptr;
	StringCallback string = nullptr;
};

Module avdeccControllerModule, avdeccModule, avdeccEntityModelModule, networkInterfaceHelperModule, atdeccAutomationModule;

// Returns a copy the managed marshaller frees, made by the module's string callback as SWIG does.
char* returnString(Module const& module, std::string const& value) {
	return module.string ? module.string(value.c_str()) : strdup(value.c_str());
}

// Records an exception that the managed wrapper throws once the call returns.
void setPendingApplicationException(Module const& module, std::string const& message) {
	if (module.application)
		module.application(message.c_str());
}

} // namespace

#define SWIG_MODULE_REGISTRATION(name, module) \
	EXPORT void SWIGRegisterExceptionCallbacks_##name(ExceptionCallback application, ExceptionCallback invalidOperation, ExceptionCallback outOfMemory) { \
		module.application = application; \
		module.invalidOperation = invalidOperation; \
		module.outOfMemory = outOfMemory; \
	} \
	EXPORT void SWIGRegisterExceptionArgumentCallbacks_##name(ExceptionArgumentCallback argument, ExceptionArgumentCallback argumentNull, ExceptionArgumentCallback argumentOutOfRange) { \
		module.argument = argument; \
		module.argumentNull = argumentNull; \
		module.argumentOutOfRange = argumentOutOfRange; \
	} \
	EXPORT void SWIGRegisterStringCallback_##name(StringCallback callback) { \
		module.string = callback; \
	}

SWIG_MODULE_REGISTRATION(avdeccController, avdeccControllerModule)
SWIG_MODULE_REGISTRATION(avdecc, avdeccModule)
SWIG_MODULE_REGISTRATION(avdeccEntityModel, avdeccEntityModelModule)
SWIG_MODULE_REGISTRATION(la_networkInterfaceHelper, networkInterfaceHelperModule)
SWIG_MODULE_REGISTRATION(atdeccAutomation, atdeccAutomationModule)

// ---- Network interfaces -------------------------------------------------------------------------

namespace {

enum class IPAddressType : int { None = 0, V4 = 1, V6 = 2 };
enum class InterfaceType : int { None = 0, Loopback = 1, Ethernet = 2, WiFi = 3, AWDL = 4 };

struct IPAddress {
	IPAddressType type = IPAddressType::None;
	std::array<uint8_t, 16> bytes{};
};

struct IPAddressInfo {
	IPAddress address;
	IPAddress netmask;
};

struct Interface {
	std::string id;
	std::string description;
	std::string alias;
	std::array<uint8_t, 6> macAddress{};
	std::vector<IPAddressInfo> ipAddressInfos;
	InterfaceType type = InterfaceType::None;
	bool isEnabled = false;
	bool isConnected = false;
	bool isVirtual = false;
};

// Director of NetworkInterfaceHelper::Observer and ::DefaultedObserver: the callbacks of the
// managed overrides, null for those not overridden.
struct InterfaceObserver {
	void (*onInterfaceAdded)(Interface const*) = nullptr;
	void (*onInterfaceRemoved)(Interface const*) = nullptr;
	void (*onInterfaceEnabledStateChanged)(Interface const*, int) = nullptr;
	void (*onInterfaceConnectedStateChanged)(Interface const*, int) = nullptr;
	void (*onInterfaceAliasChanged)(Interface const*, char const*) = nullptr;
	void (*onInterfaceIPAddressInfosChanged)(Interface const*, void const*) = nullptr;
	void (*onInterfaceGateWaysChanged)(Interface const*, void const*) = nullptr;
};

IPAddress toIPAddress(sockaddr const* sa) {
	IPAddress address;
	if (sa && sa->sa_family == AF_INET) {
		address.type = IPAddressType::V4;
		std::memcpy(address.bytes.data(), &reinterpret_cast<sockaddr_in const*>(sa)->sin_addr, 4);
	} else if (sa && sa->sa_family == AF_INET6) {
		address.type = IPAddressType::V6;
		std::memcpy(address.bytes.data(), &reinterpret_cast<sockaddr_in6 const*>(sa)->sin6_addr, 16);
	}
	return address;
}

std::string readSysFile(std::string const& name, char const* entry) {
	std::ifstream file("/sys/class/net/" + name + "/" + entry);
	std::string value;
	std::getline(file, value);
	return value;
}

bool sysEntryExists(std::string const& name, char const* entry) {
	struct stat info {};
	return ::stat(("/sys/class/net/" + name + "/" + entry).c_str(), &info) == 0;
}

bool isVirtualInterface(std::string const& name) {
	char path[PATH_MAX];
	if (::realpath(("/sys/class/net/" + name).c_str(), path) == nullptr)
		return false;
	return std::strstr(path, "/devices/virtual/") != nullptr;
}

InterfaceType interfaceType(std::string const& name, unsigned int flags) {
	if (flags & IFF_LOOPBACK)
		return InterfaceType::Loopback;
	if (readSysFile(name, "type") == std::to_string(ARPHRD_ETHER))
		return (sysEntryExists(name, "wireless") || sysEntryExists(name, "phy80211")) ? InterfaceType::WiFi : InterfaceType::Ethernet;
	return InterfaceType::None;
}

// Reads the interfaces of this machine, in the order getifaddrs lists them.
std::vector<std::unique_ptr<Interface>> enumerateInterfaces() {
	std::vector<std::unique_ptr<Interface>> interfaces;
	ifaddrs* list = nullptr;
	if (::getifaddrs(&list) != 0)
		return interfaces;
	auto findOrAdd = [&interfaces](std::string const& name) -> Interface& {
		for (auto& intfc : interfaces)
			if (intfc->id == name)
				return *intfc;
		interfaces.push_back(std::make_unique<Interface>());
		auto& intfc = *interfaces.back();
		intfc.id = intfc.description = intfc.alias = name;
		return intfc;
	};
	for (auto* entry = list; entry != nullptr; entry = entry->ifa_next) {
		if (entry->ifa_name == nullptr)
			continue;
		auto& intfc = findOrAdd(entry->ifa_name);
		intfc.type = interfaceType(intfc.id, entry->ifa_flags);
		intfc.isEnabled = (entry->ifa_flags & IFF_UP) != 0;
		intfc.isConnected = (entry->ifa_flags & IFF_RUNNING) != 0;
		intfc.isVirtual = isVirtualInterface(intfc.id);
		if (entry->ifa_addr == nullptr)
			continue;
		auto const family = entry->ifa_addr->sa_family;
		if (family == AF_PACKET) {
			auto const* link = reinterpret_cast<sockaddr_ll const*>(entry->ifa_addr);
			if (link->sll_halen == intfc.macAddress.size())
				std::memcpy(intfc.macAddress.data(), link->sll_addr, intfc.macAddress.size());
		} else if (family == AF_INET || family == AF_INET6) {
			intfc.ipAddressInfos.push_back(IPAddressInfo{ toIPAddress(entry->ifa_addr), toIPAddress(entry->ifa_netmask) });
		}
	}
	::freeifaddrs(list);
	return interfaces;
}

struct NetworkInterfaceHelper {
	std::recursive_mutex lock;
	std::vector<std::unique_ptr<Interface>> interfaces;
	std::vector<InterfaceObserver*> observers;
};

NetworkInterfaceHelper& helperInstance() {
	static NetworkInterfaceHelper helper;
	return helper;
}

} // namespace

EXPORT void* la_networkInterface_NetworkInterfaceHelper_getInstance() {
	return &helperInstance();
}

// A new observer is told about every interface the machine has now, as the library does.
EXPORT void la_networkInterface_NetworkInterfaceHelper_registerObserver(NetworkInterfaceHelper* helper, InterfaceObserver* observer) {
	if (helper == nullptr || observer == nullptr)
		return;
	std::lock_guard<std::recursive_mutex> guard(helper->lock);
	if (std::find(helper->observers.begin(), helper->observers.end(), observer) != helper->observers.end())
		return;
	helper->observers.push_back(observer);
	helper->interfaces = enumerateInterfaces();
	if (observer->onInterfaceAdded)
		for (auto const& intfc : helper->interfaces)
			observer->onInterfaceAdded(intfc.get());
}

EXPORT void la_networkInterface_NetworkInterfaceHelper_unregisterObserver(NetworkInterfaceHelper* helper, InterfaceObserver* observer) {
	if (helper == nullptr)
		return;
	std::lock_guard<std::recursive_mutex> guard(helper->lock);
	helper->observers.erase(std::remove(helper->observers.begin(), helper->observers.end(), observer), helper->observers.end());
}

// Returns a copy owned by the caller, or a pending exception when no interface has that name.
EXPORT Interface* la_networkInterface_NetworkInterfaceHelper_getInterfaceByName(NetworkInterfaceHelper* /*helper*/, char const* name) {
	for (auto& intfc : enumerateInterfaces())
		if (name != nullptr && intfc->id == name)
			return intfc.release();
	setPendingApplicationException(networkInterfaceHelperModule, std::string("Interface not found: ") + (name ? name : ""));
	return nullptr;
}

EXPORT void* new_la_networkInterface_NetworkInterfaceHelper_Observer() {
	return new InterfaceObserver();
}

EXPORT void* new_la_networkInterface_NetworkInterfaceHelper_DefaultedObserver() {
	return new InterfaceObserver();
}

EXPORT void* la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_SWIGUpcast(void* observer) {
	return observer;
}

static void forgetObserver(InterfaceObserver* observer) {
	la_networkInterface_NetworkInterfaceHelper_unregisterObserver(&helperInstance(), observer);
	delete observer;
}

EXPORT void delete_la_networkInterface_NetworkInterfaceHelper_Observer(InterfaceObserver* observer) {
	forgetObserver(observer);
}

EXPORT void delete_la_networkInterface_NetworkInterfaceHelper_DefaultedObserver(InterfaceObserver* observer) {
	forgetObserver(observer);
}

#define INTERFACE_OBSERVER_CONNECT(name) \
	EXPORT void name(InterfaceObserver* observer, decltype(InterfaceObserver::onInterfaceAdded) added, decltype(InterfaceObserver::onInterfaceRemoved) removed, \
		decltype(InterfaceObserver::onInterfaceEnabledStateChanged) enabled, decltype(InterfaceObserver::onInterfaceConnectedStateChanged) connected, \
		decltype(InterfaceObserver::onInterfaceAliasChanged) alias, decltype(InterfaceObserver::onInterfaceIPAddressInfosChanged) addresses, \
		decltype(InterfaceObserver::onInterfaceGateWaysChanged) gateways) { \
		*observer = InterfaceObserver{ added, removed, enabled, connected, alias, addresses, gateways }; \
	}

INTERFACE_OBSERVER_CONNECT(la_networkInterface_NetworkInterfaceHelper_Observer_director_connect)
INTERFACE_OBSERVER_CONNECT(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_director_connect)

EXPORT void delete_la_networkInterface_Interface(Interface* intfc) {
	delete intfc;
}

EXPORT char* la_networkInterface_Interface_id_get(Interface* intfc) {
	return returnString(networkInterfaceHelperModule, intfc->id);
}

EXPORT char* la_networkInterface_Interface_description_get(Interface* intfc) {
	return returnString(networkInterfaceHelperModule, intfc->description);
}

EXPORT char* la_networkInterface_Interface_alias_get(Interface* intfc) {
	return returnString(networkInterfaceHelperModule, intfc->alias);
}

EXPORT void* la_networkInterface_Interface_macAddress_get(Interface* intfc) {
	return &intfc->macAddress;
}

EXPORT void* la_networkInterface_Interface_ipAddressInfos_get(Interface* intfc) {
	return &intfc->ipAddressInfos;
}

EXPORT int la_networkInterface_Interface_type_get(Interface* intfc) {
	return static_cast<int>(intfc->type);
}

EXPORT int la_networkInterface_Interface_isEnabled_get(Interface* intfc) {
	return intfc->isEnabled;
}

EXPORT int la_networkInterface_Interface_isConnected_get(Interface* intfc) {
	return intfc->isConnected;
}

EXPORT int la_networkInterface_Interface_isVirtual_get(Interface* intfc) {
	return intfc->isVirtual;
}

EXPORT int MacAddress_size(std::array<uint8_t, 6>* macAddress) {
	return static_cast<int>(macAddress->size());
}

EXPORT uint8_t MacAddress_getitem(std::array<uint8_t, 6>* macAddress, int index) {
	if (index < 0 || index >= static_cast<int>(macAddress->size())) {
		if (networkInterfaceHelperModule.argumentOutOfRange)
			networkInterfaceHelperModule.argumentOutOfRange("index", "index");
		return 0;
	}
	return (*macAddress)[index];
}

EXPORT int IPAddressInfos_size(std::vector<IPAddressInfo>* infos) {
	return static_cast<int>(infos->size());
}

EXPORT void* IPAddressInfos_getitem(std::vector<IPAddressInfo>* infos, int index) {
	if (index < 0 || index >= static_cast<int>(infos->size())) {
		if (networkInterfaceHelperModule.argumentOutOfRange)
			networkInterfaceHelperModule.argumentOutOfRange("index", "index");
		return nullptr;
	}
	return &(*infos)[index];
}

EXPORT void* la_networkInterface_IPAddressInfo_address_get(IPAddressInfo* info) {
	return &info->address;
}

EXPORT void* la_networkInterface_IPAddressInfo_netmask_get(IPAddressInfo* info) {
	return &info->netmask;
}

EXPORT int la_networkInterface_IPAddress_getType(IPAddress* address) {
	return static_cast<int>(address->type);
}

EXPORT char* la_networkInterface_IPAddress_toString(IPAddress* address) {
	char text[INET6_ADDRSTRLEN] = {};
	if (address->type == IPAddressType::V4)
		::inet_ntop(AF_INET, address->bytes.data(), text, sizeof(text));
	else if (address->type == IPAddressType::V6)
		::inet_ntop(AF_INET6, address->bytes.data(), text, sizeof(text));
	return returnString(networkInterfaceHelperModule, text);
}

EXPORT char* la_networkInterface_IPAddress_ToString(IPAddress* address) {
	return la_networkInterface_IPAddress_toString(address);
}

// ---- Controllers --------------------------------------------------------------------------------

namespace {

// A controller on one network interface. Without AVB devices on the network it never sees an
// entity, so its observers are only kept, never called.
struct Controller {
	std::string networkInterfaceID;
	std::mutex lock;
	std::vector<void*> observers;
};

// Director of Controller::Observer and ::DefaultedObserver: one callback per notification.
struct ControllerObserver {
	std::array<void*, 73> callbacks{};
};

struct ControlledEntityGuard {
	void* entity = nullptr;
};

struct AutomationController {
	std::mutex lock;
	std::vector<void*> observers;
};

struct AutomationObserver {
	std::array<void*, 6> callbacks{};
};

void addObserver(std::mutex& lock, std::vector<void*>& observers, void* observer) {
	std::lock_guard<std::mutex> guard(lock);
	if (observer != nullptr && std::find(observers.begin(), observers.end(), observer) == observers.end())
		observers.push_back(observer);
}

void removeObserver(std::mutex& lock, std::vector<void*>& observers, void* observer) {
	std::lock_guard<std::mutex> guard(lock);
	observers.erase(std::remove(observers.begin(), observers.end(), observer), observers.end());
}

} // namespace

// Opens a controller on the named interface; an interface this machine lacks is an error, as in
// the library.
EXPORT Controller* la_avdecc_controller_Controller_create(int /*protocolInterfaceType*/, char const* networkInterfaceID, unsigned short /*progID*/, void* /*entityModelID*/,
	char const* /*preferedLocale*/, void* /*entityModelTree*/, char const* /*executorName*/, void* /*virtualEntityInterface*/) {
	for (auto const& intfc : enumerateInterfaces())
		if (networkInterfaceID != nullptr && intfc->id == networkInterfaceID) {
			auto* controller = new Controller();
			controller->networkInterfaceID = intfc->id;
			return controller;
		}
	setPendingApplicationException(avdeccControllerModule, std::string("Network interface not found: ") + (networkInterfaceID ? networkInterfaceID : ""));
	return nullptr;
}

EXPORT void delete_la_avdecc_controller_Controller(Controller* controller) {
	delete controller;
}

EXPORT void* la_avdecc_controller_Controller_SWIGUpcast(void* controller) {
	return controller;
}

EXPORT void ControllerSubject_registerObserver(Controller* controller, void* observer) {
	if (controller != nullptr)
		addObserver(controller->lock, controller->observers, observer);
}

EXPORT void ControllerSubject_unregisterObserver(Controller* controller, void* observer) {
	if (controller != nullptr)
		removeObserver(controller->lock, controller->observers, observer);
}

// No entity is ever known, so the guard is always empty.
EXPORT ControlledEntityGuard* la_avdecc_controller_Controller_getControlledEntityGuard(Controller* /*controller*/, void* /*entityID*/) {
	return new ControlledEntityGuard();
}

EXPORT void* la_avdecc_controller_ControlledEntityGuard_get(ControlledEntityGuard* guard) {
	return guard->entity;
}

EXPORT void delete_la_avdecc_controller_ControlledEntityGuard(ControlledEntityGuard* guard) {
	delete guard;
}

EXPORT void* new_la_avdecc_controller_Controller_DefaultedObserver() {
	return new ControllerObserver();
}

EXPORT void* la_avdecc_controller_Controller_DefaultedObserver_SWIGUpcast(void* observer) {
	return observer;
}

EXPORT void* la_avdecc_controller_Controller_Observer_SWIGUpcast(void* observer) {
	return observer;
}

EXPORT void delete_la_avdecc_controller_Controller_DefaultedObserver(ControllerObserver* observer) {
	delete observer;
}

#define P10(n) void* n##0, void* n##1, void* n##2, void* n##3, void* n##4, void* n##5, void* n##6, void* n##7, void* n##8, void* n##9
#define A10(n) n##0, n##1, n##2, n##3, n##4, n##5, n##6, n##7, n##8, n##9

EXPORT void la_avdecc_controller_Controller_DefaultedObserver_director_connect(ControllerObserver* observer, P10(a), P10(b), P10(c), P10(d), P10(e), P10(f), P10(g), void* h0, void* h1, void* h2) {
	observer->callbacks = { A10(a), A10(b), A10(c), A10(d), A10(e), A10(f), A10(g), h0, h1, h2 };
}

EXPORT AutomationController* la_atdeccAutomation_AutomationController_create() {
	return new AutomationController();
}

EXPORT void delete_la_atdeccAutomation_AutomationController(AutomationController* controller) {
	delete controller;
}

EXPORT void la_atdeccAutomation_AutomationController_registerObserver(AutomationController* controller, void* observer, int /*notifyCurrentState*/) {
	if (controller != nullptr)
		addObserver(controller->lock, controller->observers, observer);
}

EXPORT void la_atdeccAutomation_AutomationController_unregisterObserver(AutomationController* controller, void* observer) {
	if (controller != nullptr)
		removeObserver(controller->lock, controller->observers, observer);
}

EXPORT void la_atdeccAutomation_AutomationController_Observer_director_connect(AutomationObserver* observer, void* a0, void* a1, void* a2, void* a3, void* a4, void* a5) {
	observer->callbacks = { a0, a1, a2, a3, a4, a5 };
}

EXPORT void delete_la_atdeccAutomation_AutomationController_Observer(AutomationObserver* observer) {
	delete observer;
}
