// Stand-in for the native AVDECC library (la_avdecc_cxx) that the C# binding calls through its
// *PINVOKE classes. It exports every entry point those classes declare and answers as a network
// with no AVB devices would: the SWIG callback registration of the five modules, the
// network-interface helper, creating and destroying controllers, registering observers, directors
// and executors, identifiers and stream identifications. The helper does real work: it reports
// this machine's network interfaces (read with getifaddrs and /sys/class/net) to its observers.
// The AVB devices the library would talk to are absent, so controllers discover no entities, and a
// command sent to an entity is answered at once through its result handler with the library's
// UnknownEntity status. Entry points reached only through an entity or its model (nodes,
// descriptors, counters, entity-model visitors) never run with real data here: they free what
// they are given, pass pointers through an upcast, or return the empty value (see the end).
// Audio mappings and entity configurations the binding builds hold what is set on them. Reading a
// JSON file (network state, virtual entity, entity model) reports an unreadable or empty file as the
// library does and builds no entity from any other; writing one answers that it is not supported.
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
#include <cerrno>
#include <climits>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <fstream>
#include <iterator>
#include <map>
#include <memory>
#include <mutex>
#include <optional>
#include <set>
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

EXPORT std::array<uint8_t, 6>* new_MacAddress(std::array<uint8_t, 6> const* other) {
	if (other == nullptr) {
		if (networkInterfaceHelperModule.argumentNull)
			networkInterfaceHelperModule.argumentNull("std::array< std::uint8_t,6 > const & is null", "");
		return nullptr;
	}
	return new std::array<uint8_t, 6>(*other);
}

EXPORT void delete_MacAddress(std::array<uint8_t, 6>* macAddress) {
	delete macAddress;
}

EXPORT uint32_t IPAddressInfos_size(std::vector<IPAddressInfo>* infos) {
	return static_cast<uint32_t>(infos->size());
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
	uint64_t entityID = 0;
	std::mutex lock;
	std::vector<void*> observers;
	std::vector<void*> automationObservers;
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
// the library. A virtual protocol interface (type 8) needs no interface of this machine.
EXPORT Controller* la_avdecc_controller_Controller_create(int protocolInterfaceType, char const* networkInterfaceID, unsigned short progID, void* /*entityModelID*/,
	char const* /*preferedLocale*/, void* /*entityModelTree*/, char const* /*executorName*/, void* /*virtualEntityInterface*/) {
	if (protocolInterfaceType == 8 && networkInterfaceID != nullptr) {
		auto* controller = new Controller();
		controller->networkInterfaceID = networkInterfaceID;
		controller->entityID = uint64_t{ progID } << 24;
		return controller;
	}
	for (auto const& intfc : enumerateInterfaces())
		if (networkInterfaceID != nullptr && intfc->id == networkInterfaceID) {
			auto* controller = new Controller();
			controller->networkInterfaceID = intfc->id;
			auto const& mac = intfc->macAddress;
			controller->entityID = (uint64_t{ mac[0] } << 56) | (uint64_t{ mac[1] } << 48) | (uint64_t{ mac[2] } << 40) | (uint64_t{ progID } << 24) | (uint64_t{ mac[3] } << 16) | (uint64_t{ mac[4] } << 8) | mac[5];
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

EXPORT void* new_la_atdeccAutomation_AutomationController_Observer() {
	return new AutomationObserver();
}

EXPORT int la_atdeccAutomation_AutomationController_isOnline(AutomationController* /*controller*/) {
	return false;
}

// ---- Stand-in objects ---------------------------------------------------------------------------

namespace {

// Every object the generic constructors below hand out, so that one delete frees any of them.
struct Object {
	virtual ~Object() = default;
};

struct UniqueIdentifier : Object {
	uint64_t value = 0;
};

struct StreamIdentification : Object {
	UniqueIdentifier entityID;
	uint16_t streamIndex = 0;
};

struct AvdeccFixedString : Object {
	std::string value;
};

// The pseudo status the library gives a command whose target entity it does not know.
constexpr int UnknownEntityStatus = 998;

} // namespace

EXPORT UniqueIdentifier* new_la_avdecc_UniqueIdentifier__SWIG_1(uint64_t value) {
	auto* id = new UniqueIdentifier();
	id->value = value;
	return id;
}

EXPORT UniqueIdentifier* new_la_avdecc_UniqueIdentifier__SWIG_2(UniqueIdentifier const* other) {
	return new_la_avdecc_UniqueIdentifier__SWIG_1(other ? other->value : 0);
}

EXPORT UniqueIdentifier* la_avdecc_UniqueIdentifier_getNullUniqueIdentifier() {
	return new UniqueIdentifier();
}

EXPORT uint64_t la_avdecc_UniqueIdentifier_getValue(UniqueIdentifier const* id) {
	return id ? id->value : 0;
}

// As in the library: neither the null identifier (0) nor the uninitialized one (all ones) is valid.
EXPORT int la_avdecc_UniqueIdentifier_isValid(UniqueIdentifier const* id) {
	return id != nullptr && id->value != 0 && id->value != UINT64_MAX;
}

EXPORT StreamIdentification* new_la_avdecc_entity_model_StreamIdentification__SWIG_0() {
	return new StreamIdentification();
}

EXPORT StreamIdentification* new_la_avdecc_entity_model_StreamIdentification__SWIG_1(UniqueIdentifier const* entityID, uint16_t streamIndex) {
	auto* stream = new StreamIdentification();
	stream->entityID.value = entityID ? entityID->value : 0;
	stream->streamIndex = streamIndex;
	return stream;
}

EXPORT UniqueIdentifier* la_avdecc_entity_model_StreamIdentification_entityID_get(StreamIdentification* stream) {
	return &stream->entityID;
}

EXPORT void la_avdecc_entity_model_StreamIdentification_entityID_set(StreamIdentification* stream, UniqueIdentifier const* entityID) {
	stream->entityID.value = entityID ? entityID->value : 0;
}

EXPORT uint16_t la_avdecc_entity_model_StreamIdentification_streamIndex_get(StreamIdentification* stream) {
	return stream->streamIndex;
}

EXPORT void la_avdecc_entity_model_StreamIdentification_streamIndex_set(StreamIdentification* stream, uint16_t streamIndex) {
	stream->streamIndex = streamIndex;
}

EXPORT AvdeccFixedString* new_la_avdecc_entity_model_AvdeccFixedString__SWIG_1(char const* str) {
	auto* string = new AvdeccFixedString();
	string->value = str ? str : "";
	return string;
}

namespace {
struct SamplingRate : Object {
	uint32_t nominalSampleRate = 0;
};
} // namespace

EXPORT SamplingRate* new_la_avdecc_entity_model_SamplingRate(uint32_t nominalSampleRate) {
	auto* samplingRate = new SamplingRate();
	samplingRate->nominalSampleRate = nominalSampleRate;
	return samplingRate;
}

EXPORT uint32_t la_avdecc_entity_model_SamplingRate_getNominalSampleRate(SamplingRate const* samplingRate) {
	return samplingRate ? samplingRate->nominalSampleRate : 0;
}

// The packed value: without a pull, it is the nominal rate itself.
EXPORT uint32_t la_avdecc_entity_model_SamplingRate_getValue(SamplingRate const* samplingRate) {
	return samplingRate ? samplingRate->nominalSampleRate : 0;
}

EXPORT char* la_avdecc_entity_model_AvdeccFixedString_str(AvdeccFixedString* string) {
	return returnString(avdeccModule, string ? string->value : std::string());
}

// ---- Controller state and commands ----------------------------------------------------------------

// The controller's entity ID, made from the MAC address of its interface and its ProgID as the
// library does (OUI-24, ProgID, then the last three bytes of the MAC address).
EXPORT uint64_t la_avdecc_controller_Controller_getControllerEID(Controller* controller) {
	if (controller == nullptr)
		return 0;
	return controller->entityID;
}

EXPORT int ControllerSubject_isObserverRegistered(Controller* controller, void* observer) {
	if (controller == nullptr)
		return false;
	std::lock_guard<std::mutex> guard(controller->lock);
	return std::find(controller->observers.begin(), controller->observers.end(), observer) != controller->observers.end();
}

// No entity is ever discovered, so none is known.
EXPORT void* la_avdecc_controller_Controller_getControlledEntity(Controller* /*controller*/, uint64_t /*entityID*/) {
	return nullptr;
}

typedef void (*EntityStatusHandler)(void* entity, int status);
typedef void (*EntityIndexStatusHandler)(void* entity, uint16_t index, int status);

// Commands to an entity: the target is unknown, so the handler is told so at once.
// The arguments before the handler are given by their types.
#define UNKNOWN_ENTITY_COMMAND(name, ...) \
	EXPORT void name(Controller* /*controller*/, __VA_ARGS__, EntityStatusHandler handler) { \
		if (handler) \
			handler(nullptr, UnknownEntityStatus); \
	}

UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_lockEntity, uint64_t)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_unlockEntity, uint64_t)

#define UNKNOWN_STREAM_COMMAND(name) \
	EXPORT void name(Controller* /*controller*/, StreamIdentification const* /*talkerStream*/, StreamIdentification const* listenerStream, EntityIndexStatusHandler handler) { \
		if (handler) \
			handler(nullptr, listenerStream ? listenerStream->streamIndex : 0, UnknownEntityStatus); \
	}

UNKNOWN_STREAM_COMMAND(la_avdecc_controller_Controller_connectStream)
UNKNOWN_STREAM_COMMAND(la_avdecc_controller_Controller_disconnectStream)

// Memory object, flash and configuration commands of the automation executor, and the OTA update
// start: the target is unknown, so the handler (or the upload's progress) is told so at once.
typedef void (*StatusBytesHandler)(int status, uint64_t uploadedBytes);
typedef void (*ProgressHandler)(int progress);

UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_addDownloadMemoryObject, uint64_t, uint16_t, uint64_t, uint32_t)

EXPORT void la_avdecc_controller_Controller_uploadMemoryData(Controller* /*controller*/, uint64_t /*targetEntityID*/, uint16_t /*configurationIndex*/, uint64_t /*address*/, uint8_t const* /*data*/, uint32_t /*length*/, StatusBytesHandler progress) {
	if (progress)
		progress(UnknownEntityStatus, 0);
}

UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_validateMemoryHash, uint64_t, uint16_t, uint64_t, uint32_t, ProgressHandler)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_storeMemoryObject, uint64_t, uint16_t, uint64_t)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_clearConfiguration, uint64_t, uint16_t)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_startOtaUpdate, uint64_t, uint16_t, uint16_t, void const*, uint32_t)

// Automation observers of a controller, told when it goes online or offline. The controller's
// state never changes here, so they are only kept.
EXPORT void la_avdecc_controller_Controller_registerAutomationObserver(Controller* controller, void* observer, void* /*onOnline*/, void* /*onOffline*/) {
	if (controller != nullptr)
		addObserver(controller->lock, controller->automationObservers, observer);
}

EXPORT void la_avdecc_controller_Controller_unregisterAutomationObserver(Controller* controller, void* observer) {
	if (controller != nullptr)
		removeObserver(controller->lock, controller->automationObservers, observer);
}

// ---- Executors --------------------------------------------------------------------------------------

namespace {

// A named work queue. Commands are answered at once here, so no job is ever left on it.
struct Executor {
	std::string name;
	void* observer = nullptr;
};

struct ExecutorRegistry {
	std::mutex lock;
	std::map<std::string, std::unique_ptr<Executor>> executors;

	bool add(char const* name, std::unique_ptr<Executor> executor) {
		std::lock_guard<std::mutex> guard(lock);
		return name != nullptr && executors.emplace(name, std::move(executor)).second;
	}
};

ExecutorRegistry& executorRegistry() {
	static ExecutorRegistry registry;
	return registry;
}

} // namespace

EXPORT Executor* la_avdecc_ExecutorWithDispatchQueue_create(char const* name) {
	auto* executor = new Executor();
	executor->name = name ? name : "";
	return executor;
}

EXPORT void delete_la_avdecc_Executor(Executor* executor) {
	delete executor;
}

EXPORT void la_avdecc_Executor_detach(Executor* executor, char const* /*name*/) {
	if (executor != nullptr)
		executor->observer = nullptr;
}

// No job runs on an executor here, so there is nothing to wait for.
EXPORT void la_avdecc_Executor_join(Executor* /*executor*/) {}

EXPORT int la_avdecc_ExecutorManager_registerObserverExecutor(char const* name, void* observer) {
	auto executor = std::make_unique<Executor>();
	executor->name = name ? name : "";
	executor->observer = observer;
	return executorRegistry().add(name, std::move(executor));
}

// Registers a copy of the executor: the caller keeps the one it created.
EXPORT int la_avdecc_ExecutorManager_registerExecutor(char const* name, Executor* executor) {
	if (executor == nullptr)
		return false;
	auto copy = std::make_unique<Executor>(*executor);
	return executorRegistry().add(name, std::move(copy));
}

EXPORT Executor* la_avdecc_ExecutorManager_unregisterExecutor(char const* name) {
	auto& registry = executorRegistry();
	std::lock_guard<std::mutex> guard(registry.lock);
	auto const it = name ? registry.executors.find(name) : registry.executors.end();
	if (it == registry.executors.end())
		return nullptr;
	auto* executor = it->second.release();
	registry.executors.erase(it);
	return executor;
}

EXPORT int la_avdecc_ExecutorManager_isExecutorRegistered(char const* name) {
	auto& registry = executorRegistry();
	std::lock_guard<std::mutex> guard(registry.lock);
	return name != nullptr && registry.executors.count(name) != 0;
}

// Nothing is ever queued, so flushing finds no job to run.
EXPORT void la_avdecc_ExecutorManager_flush(char const* /*name*/) {}

// Commands LaController sends to one entity.
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_getTalkerStreamState, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setEntityName, void const*, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setAssociationID, void const*, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_registerUnsolicitedNotifications, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_unregisterUnsolicitedNotifications, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_acquireEntity, void const*, bool)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_releaseEntity, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_reboot, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_rebootToFirmware, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setStreamOutputFormat, void const*, uint16_t, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setStreamInputFormat, void const*, uint16_t, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setStreamOutputName, void const*, uint16_t, uint16_t, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setStreamInputName, void const*, uint16_t, uint16_t, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setAudioClusterName, void const*, uint16_t, uint16_t, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setAudioUnitSamplingRate, void const*, uint16_t, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setClockSource, void const*, uint16_t, uint16_t)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_identifyEntity_duration, void const*, int64_t)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setConfiguration, void const*, uint16_t)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_setSystemUniqueID, void const*, void const*, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_addStreamPortOutputAudioMappings, void const*, uint16_t, void const*)
UNKNOWN_ENTITY_COMMAND(la_avdecc_controller_Controller_removeStreamPortOutputAudioMappings, void const*, uint16_t, void const*)

// GET_COUNTERS: no entity is known, so no counter is valid.
EXPORT void la_avdecc_controller_Controller_getAvbInterfaceCounters(Controller* /*controller*/, void const* /*targetEntityID*/, uint16_t /*avbInterfaceIndex*/, void (*handler)(void* entity, int status, uint32_t validFlags)) {
	if (handler)
		handler(nullptr, UnknownEntityStatus, 0);
}

// ---- Versions ---------------------------------------------------------------------------------------

namespace {
constexpr uint32_t InterfaceVersion = 1;
}

EXPORT uint32_t getInterfaceVersion() {
	return InterfaceVersion;
}

EXPORT char* getVersion() {
	return returnString(avdeccModule, "stand-in");
}

EXPORT int isCompatibleWithInterfaceVersion(uint32_t version) {
	return version == InterfaceVersion;
}

// ---- Entry points that an empty network leaves idle -----------------------------------------------

// A constructor gives a blank stand-in object, a delete frees one, an upcast passes the pointer on
// (no class here has a base at a non-zero offset). Everything else is reached only through an
// entity, its model, a descriptor or a handler the library would call with an entity's answer, and
// none of those exists: it does nothing and returns the empty value (0, false or null) in the
// integer register every one of these entry points returns in.
#define STANDIN_NEW(name) EXPORT void* name() { return new Object(); }
#define STANDIN_DELETE(name) EXPORT void name(Object* object) { delete object; }
#define STANDIN_UPCAST(name) EXPORT void* name(void* object) { return object; }
#define STANDIN_EMPTY(name) EXPORT intptr_t name() { return 0; }

// The entity groups and patch bay of a controller: with no entity on the network there is no group
// of listeners or talkers and no patch bay, and the queries on an entity, a group or a patch bay
// are never reached.
STANDIN_EMPTY(la_avdecc_controller_Controller_getEntityGroups_size)
STANDIN_EMPTY(la_avdecc_controller_Controller_getEntityGroups_getitem)
STANDIN_EMPTY(la_avdecc_controller_Controller_getPatchBay)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamInputsCount)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamInputs)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamOutputsCount)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamOutputs)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamInputConnection)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getAsPath)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getConfigurationIndex)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_hasAnyConfigurationTree)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getConfigurationTree)
STANDIN_EMPTY(delete_la_avdecc_controller_ConfigurationTree)
STANDIN_EMPTY(la_avdecc_controller_ConfigurationTree_deviceIdentifiers_size)
STANDIN_EMPTY(la_avdecc_controller_ConfigurationTree_deviceIdentifiers_key)
STANDIN_EMPTY(la_avdecc_controller_ConfigurationTree_deviceIdentifiers_value)
STANDIN_EMPTY(delete_la_avdecc_controller_EntityControllerGroup)
STANDIN_EMPTY(la_avdecc_controller_EntityControllerGroup_getEntityId)
STANDIN_EMPTY(la_avdecc_controller_EntityControllerGroup_getControlledEntity)
STANDIN_EMPTY(la_avdecc_controller_EntityControllerGroup_getPatchBay)
STANDIN_EMPTY(delete_la_avdecc_controller_PatchBay)
STANDIN_EMPTY(la_avdecc_controller_PatchBay_patchBayDetails)
STANDIN_EMPTY(la_avdecc_controller_PatchBay_patchBayNode)
STANDIN_EMPTY(delete_la_avdecc_controller_PatchBayDetails)
STANDIN_EMPTY(la_avdecc_controller_PatchBayDetails_connections_size)
STANDIN_EMPTY(la_avdecc_controller_PatchBayDetails_connections_getitem)
STANDIN_EMPTY(delete_la_avdecc_controller_PatchBayConnection)
STANDIN_EMPTY(la_avdecc_controller_PatchBayConnection_sourcePortID_get)
STANDIN_EMPTY(delete_la_avdecc_controller_PatchBayPortID)
STANDIN_EMPTY(la_avdecc_controller_PatchBayPortID_streamIdentification_get)
STANDIN_EMPTY(delete_la_avdecc_controller_PatchBayNode)
STANDIN_EMPTY(la_avdecc_controller_PatchBayNode_isInput_get)
STANDIN_EMPTY(la_avdecc_controller_PatchBayNode_hasInputStreamPort_get)
STANDIN_EMPTY(la_avdecc_controller_PatchBayNode_attachedEntityID_get)
STANDIN_EMPTY(la_avdecc_controller_PatchBayNode_streamPort_get)

STANDIN_NEW(new_DefaultedEntityModelVisitor)
STANDIN_NEW(new_Handler_Entity_ControlStatus)
STANDIN_NEW(new_Handler_Entity_ControlStatusNative)
STANDIN_NEW(new_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor)
STANDIN_NEW(new_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative)
STANDIN_NEW(new_Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters)
STANDIN_NEW(new_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative)
STANDIN_NEW(new_Handler_bool_bool)
STANDIN_NEW(new_Handler_bool_boolNative)
STANDIN_NEW(new_OptAsPath__SWIG_0)
STANDIN_NEW(new_OptAsPath__SWIG_1)
STANDIN_NEW(new_OptAvbInterfaceCounters__SWIG_0)
STANDIN_NEW(new_OptAvbInterfaceCounters__SWIG_1)
STANDIN_NEW(new_OptAvbInterfaceInfo__SWIG_0)
STANDIN_NEW(new_OptAvbInterfaceInfo__SWIG_1)
STANDIN_NEW(new_la_avdecc_controller_model_AudioClusterNode)
STANDIN_NEW(new_la_avdecc_controller_model_AudioMapNode)
STANDIN_NEW(new_la_avdecc_controller_model_AudioUnitNode)
STANDIN_NEW(new_la_avdecc_controller_model_AvbInterfaceNode)
STANDIN_NEW(new_la_avdecc_controller_model_ClockDomainNode)
STANDIN_NEW(new_la_avdecc_controller_model_ClockSourceNode)
STANDIN_NEW(new_la_avdecc_controller_model_ConfigurationNode)
STANDIN_NEW(new_la_avdecc_controller_model_ControlNode)
STANDIN_NEW(new_la_avdecc_controller_model_PtpInstanceNode)
STANDIN_NEW(new_la_avdecc_controller_model_PtpPortNode)
STANDIN_NEW(new_la_avdecc_controller_model_RedundantStreamInputNode)
STANDIN_NEW(new_la_avdecc_controller_model_RedundantStreamOutputNode)
STANDIN_NEW(new_la_avdecc_controller_model_StreamInputNode)
STANDIN_NEW(new_la_avdecc_controller_model_StreamOutputNode)
STANDIN_NEW(new_la_avdecc_controller_model_StreamPortInputNode)
STANDIN_NEW(new_la_avdecc_controller_model_VirtualNode)
STANDIN_NEW(new_la_avdecc_entity_model_PtpPortNodeStaticModel__SWIG_0)
STANDIN_NEW(new_la_avdecc_entity_model_PtpPortNodeStaticModel__SWIG_1)
STANDIN_NEW(new_la_avdecc_entity_model_StreamDynamicInfo__SWIG_0)
STANDIN_NEW(new_la_avdecc_entity_model_StreamDynamicInfo__SWIG_1)
STANDIN_NEW(new_la_avdecc_entity_model_StreamInputConnectionInfo__SWIG_0)
STANDIN_NEW(new_la_avdecc_entity_model_StreamInputConnectionInfo__SWIG_1)
STANDIN_NEW(new_la_networkInterface_IPAddressInfo)
STANDIN_NEW(new_la_networkInterface_IPAddress_CompatibleV6Tag)
STANDIN_NEW(new_la_networkInterface_IPAddress_MappedV6Tag)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_0)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_1)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_2)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_3)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_4)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_5)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_6)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_7)
STANDIN_NEW(new_la_networkInterface_IPAddress__SWIG_8)
STANDIN_NEW(new_talvoto_entity_Entity_CommonInformation)
STANDIN_NEW(new_talvoto_entity_Entity_InterfaceInformation)
STANDIN_NEW(new_talvoto_entity_Entity__SWIG_0)
STANDIN_NEW(new_talvoto_entity_Entity__SWIG_1)

STANDIN_DELETE(delete_AudioClusterNodeMap)
STANDIN_DELETE(delete_AudioMapNodeMap)
STANDIN_DELETE(delete_AudioMappingVector)
STANDIN_DELETE(delete_AudioUnitNodeMap)
STANDIN_DELETE(delete_AvbInterfaceCounters)
STANDIN_DELETE(delete_AvbInterfaceNodeMap)
STANDIN_DELETE(delete_ChannelMappings)
STANDIN_DELETE(delete_ClockDomainCounters)
STANDIN_DELETE(delete_ClockDomainNodeMap)
STANDIN_DELETE(delete_ClockSourceNodeMap)
STANDIN_DELETE(delete_CompatibilityFlags)
STANDIN_DELETE(delete_ConfigurationNodeMap)
STANDIN_DELETE(delete_ControlNodeMap)
STANDIN_DELETE(delete_ControlledEntityVector)
STANDIN_DELETE(delete_ControllerCapabilities)
STANDIN_DELETE(delete_ControllerObserver)
STANDIN_DELETE(delete_ControllerSubject)
STANDIN_DELETE(delete_DescriptorCounterArray)
STANDIN_DELETE(delete_EntityCapabilities)
STANDIN_DELETE(delete_EntityCounters)
STANDIN_DELETE(delete_Flags)
STANDIN_DELETE(delete_Gateways)
STANDIN_DELETE(delete_Handler_Entity_ControlStatus)
STANDIN_DELETE(delete_Handler_Entity_ControlStatusNative)
STANDIN_DELETE(delete_Handler_Entity_DescriptorIndex_ControlStatusNative)
STANDIN_DELETE(delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative)
STANDIN_DELETE(delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor)
STANDIN_DELETE(delete_Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptorNative)
STANDIN_DELETE(delete_Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters)
STANDIN_DELETE(delete_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings)
STANDIN_DELETE(delete_Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappingsNative)
STANDIN_DELETE(delete_Handler_bool_bool)
STANDIN_DELETE(delete_Handler_bool_boolNative)
STANDIN_DELETE(delete_IPAddressInfos)
STANDIN_DELETE(delete_IPAddressPackedV6)
STANDIN_DELETE(delete_IPAddressV4)
STANDIN_DELETE(delete_IPAddressV6)
STANDIN_DELETE(delete_InterfaceInformationMap)
STANDIN_DELETE(delete_JackInputNodeMap)
STANDIN_DELETE(delete_JackOutputNodeMap)
STANDIN_DELETE(delete_ListenerCapabilities)
STANDIN_DELETE(delete_LocaleNodeMap)
STANDIN_DELETE(delete_MediaClockChainDeque)
STANDIN_DELETE(delete_MemoryObjectNodeMap)
STANDIN_DELETE(delete_MilanInfoFeaturesFlags)
STANDIN_DELETE(delete_OptAsPath)
STANDIN_DELETE(delete_OptAvbInterfaceCounters)
STANDIN_DELETE(delete_OptAvbInterfaceInfo)
STANDIN_DELETE(delete_PtpInstanceNodeMap)
STANDIN_DELETE(delete_PtpPortFlags)
STANDIN_DELETE(delete_PtpPortNodeMap)
STANDIN_DELETE(delete_RedundantStreamIndexSet)
STANDIN_DELETE(delete_RedundantStreamInputNodeMap)
STANDIN_DELETE(delete_RedundantStreamOutputNodeMap)
STANDIN_DELETE(delete_StreamFormatPair)
STANDIN_DELETE(delete_StreamFormatSet)
STANDIN_DELETE(delete_StreamFormatVector)
STANDIN_DELETE(delete_StreamIdentificationSet)
STANDIN_DELETE(delete_StreamInfoFlags)
STANDIN_DELETE(delete_StreamInfoFlagsEx)
STANDIN_DELETE(delete_StreamInputCounterValidFlags)
STANDIN_DELETE(delete_StreamInputCounters)
STANDIN_DELETE(delete_StreamInputNodeMap)
STANDIN_DELETE(delete_StreamInputOutputsMap)
STANDIN_DELETE(delete_StreamOutputNodeMap)
STANDIN_DELETE(delete_StreamPortInputsNodeMap)
STANDIN_DELETE(delete_StreamPortOutputNodeMap)
STANDIN_DELETE(delete_TalkerCapabilities)
STANDIN_DELETE(delete_TimingNodeMap)
STANDIN_DELETE(delete_Tuple_DeserializationError_String)
STANDIN_DELETE(delete_Tuple_DeserializationError_String_ControlledEntityVector)
STANDIN_DELETE(delete_Tuple_SerializationError_String)
STANDIN_DELETE(delete_UniqueIdentifierVector)
STANDIN_DELETE(delete_la_atdeccAutomation_EntityConfiguration)
STANDIN_DELETE(delete_la_avdecc_UniqueIdentifier)
STANDIN_DELETE(delete_la_avdecc_controller_ControlledEntity)
STANDIN_DELETE(delete_la_avdecc_controller_ControlledEntity_Diagnostics)
STANDIN_DELETE(delete_la_avdecc_controller_Controller_Observer)
STANDIN_DELETE(delete_la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl)
STANDIN_DELETE(delete_la_avdecc_controller_model_AudioClusterNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_AudioMapNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_AudioUnitNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_AvbInterfaceNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_ChannelIdentification)
STANDIN_DELETE(delete_la_avdecc_controller_model_ClockDomainNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_ClockSourceNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_ClusterIdentification)
STANDIN_DELETE(delete_la_avdecc_controller_model_ConfigurationNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_ControlNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_DefaultedEntityModelVisitor)
STANDIN_DELETE(delete_la_avdecc_controller_model_EntityModelNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_EntityModelVisitor)
STANDIN_DELETE(delete_la_avdecc_controller_model_EntityNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_JackInputNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_JackNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_JackOutputNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_LocaleNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_MemoryObjectNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_Node)
STANDIN_DELETE(delete_la_avdecc_controller_model_PtpInstanceNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_PtpPortNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_RedundantStreamInputNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_RedundantStreamNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_RedundantStreamOutputNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_StreamInputNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_StreamNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_StreamOutputNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_StreamPortInputNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_StreamPortNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_StreamPortOutputNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_StringsNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_TimingNode)
STANDIN_DELETE(delete_la_avdecc_controller_model_VirtualEntityBuilder)
STANDIN_DELETE(delete_la_avdecc_controller_model_VirtualNode)
STANDIN_DELETE(delete_la_avdecc_entity_controller_Delegate)
STANDIN_DELETE(delete_la_avdecc_entity_controller_Interface)
STANDIN_DELETE(delete_la_avdecc_entity_model_AsPath)
STANDIN_DELETE(delete_la_avdecc_entity_model_AudioClusterDescriptor)
STANDIN_DELETE(delete_la_avdecc_entity_model_AudioClusterNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_AudioClusterNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_AudioMapNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_AudioMapping)
STANDIN_DELETE(delete_la_avdecc_entity_model_AudioUnitNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_AudioUnitNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_AvbInterfaceInfo)
STANDIN_DELETE(delete_la_avdecc_entity_model_AvbInterfaceNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_AvbInterfaceNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_AvdeccFixedString)
STANDIN_DELETE(delete_la_avdecc_entity_model_ClockDomainNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_ClockDomainNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_ClockSourceDescriptor)
STANDIN_DELETE(delete_la_avdecc_entity_model_ClockSourceNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_ClockSourceNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_ConfigurationNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_ConfigurationNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_ControlNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_ControlNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_ControlValues)
STANDIN_DELETE(delete_la_avdecc_entity_model_EntityNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_EntityTree)
STANDIN_DELETE(delete_la_avdecc_entity_model_LocalizedStringReference)
STANDIN_DELETE(delete_la_avdecc_entity_model_MediaClockReferenceInfo)
STANDIN_DELETE(delete_la_avdecc_entity_model_MilanInfo)
STANDIN_DELETE(delete_la_avdecc_entity_model_MilanVersion)
STANDIN_DELETE(delete_la_avdecc_entity_model_PtpInstanceNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_PtpInstanceNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_PtpPortNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_PtpPortNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_SamplingRate)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamDynamicInfo)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamFormat)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamFormatInfo)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamIdentification)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamInfo)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamInputConnectionInfo)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamInputNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamOutputCounters)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamOutputNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamPortNodeDynamicModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_StreamPortNodeStaticModel)
STANDIN_DELETE(delete_la_avdecc_entity_model_StringsDescriptor)
STANDIN_DELETE(delete_la_avdecc_logger_LogItem)
STANDIN_DELETE(delete_la_avdecc_logger_Logger)
STANDIN_DELETE(delete_la_avdecc_logger_Logger_Context)
STANDIN_DELETE(delete_la_avdecc_protocol_AaAecpStatus)
STANDIN_DELETE(delete_la_avdecc_protocol_AaMode)
STANDIN_DELETE(delete_la_avdecc_protocol_AaModeTypedDefine)
STANDIN_DELETE(delete_la_avdecc_protocol_AcmpStatus)
STANDIN_DELETE(delete_la_avdecc_protocol_AcmpStatusTypedDefine)
STANDIN_DELETE(delete_la_avdecc_protocol_AecpStatus)
STANDIN_DELETE(delete_la_avdecc_protocol_ProtocolInterface)
STANDIN_DELETE(delete_la_networkInterface_IPAddress)
STANDIN_DELETE(delete_la_networkInterface_IPAddressInfo)
STANDIN_DELETE(delete_la_networkInterface_IPAddress_CompatibleV6Tag)
STANDIN_DELETE(delete_la_networkInterface_IPAddress_MappedV6Tag)
STANDIN_DELETE(delete_la_networkInterface_NetworkInterfaceHelper)
STANDIN_DELETE(delete_std_chrono_milliseconds)
STANDIN_DELETE(delete_std_chrono_nanoseconds)
STANDIN_DELETE(delete_talvoto_entity_Entity)
STANDIN_DELETE(delete_talvoto_entity_Entity_CommonInformation)
STANDIN_DELETE(delete_talvoto_entity_Entity_InterfaceInformation)
STANDIN_DELETE(delete_talvoto_entity_LocalEntity)

STANDIN_UPCAST(SWIGAaAecpStatusUpcast)
STANDIN_UPCAST(SWIGAaModeUpcast)
STANDIN_UPCAST(SWIGDefaultedEntityModelVisitorUpcast)
STANDIN_UPCAST(SWIGVirtualNodeUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_AudioClusterNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_AudioMapNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_AudioUnitNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_AvbInterfaceNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_ClockDomainNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_ClockSourceNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_ConfigurationNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_ControlNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_EntityModelNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_EntityNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_JackInputNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_JackNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_JackOutputNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_LocaleNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_MemoryObjectNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_PtpInstanceNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_PtpPortNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_RedundantStreamInputNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_RedundantStreamNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_RedundantStreamOutputNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_StreamInputNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_StreamNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_StreamOutputNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_StreamPortInputNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_StreamPortNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_StreamPortOutputNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_StringsNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_controller_model_TimingNode_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_entity_model_StreamInputNodeDynamicModel_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_entity_model_StreamOutputNodeDynamicModel_SWIGUpcast)
STANDIN_UPCAST(la_avdecc_protocol_AcmpStatus_SWIGUpcast)
STANDIN_UPCAST(talvoto_entity_ControllerEntity_SWIGUpcast)
STANDIN_UPCAST(talvoto_entity_LocalEntity_SWIGUpcast)

STANDIN_EMPTY(ControllerCapabilities_test)
STANDIN_EMPTY(Handler_Entity_ControlStatusNative_Invoke)
STANDIN_EMPTY(Handler_Entity_ControlStatus_director_connect)
STANDIN_EMPTY(Handler_Entity_DescriptorIndex_ControlStatusNative_Invoke)
STANDIN_EMPTY(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_ClockSourceIndex_ClockSourceDescriptorNative_Invoke)
STANDIN_EMPTY(Handler_UniqueIdentifier_AemCommandStatus_ConfigurationIndex_StringsIndex_StringsDescriptor_director_connect)
STANDIN_EMPTY(Handler_UniqueIdentifier_AemCommandStatus_StreamIndex_StreamInputCounterValidFlags_DescriptorCounters_director_connect)
STANDIN_EMPTY(Handler_UniqueIdentifier_AemCommandStatus_StreamPortIndex_AudioMappings_director_connect)
STANDIN_EMPTY(Handler_bool_bool_director_connect)
STANDIN_EMPTY(InterfaceVersion_get)
STANDIN_EMPTY(ListenerCapabilities_test)
STANDIN_EMPTY(MilanInfoFeaturesFlags_test)
STANDIN_EMPTY(OptAsPath_has_value)
STANDIN_EMPTY(OptAsPath_value)
STANDIN_EMPTY(OptAvbInterfaceCounters_has_value)
STANDIN_EMPTY(OptAvbInterfaceCounters_value)
STANDIN_EMPTY(OptAvbInterfaceInfo_has_value)
STANDIN_EMPTY(OptAvbInterfaceInfo_value)
STANDIN_EMPTY(RedundantStreamIndexSet_Contains)
STANDIN_EMPTY(StreamFormatSet_create_iterator_begin)
STANDIN_EMPTY(StreamFormatSet_destroy_iterator)
STANDIN_EMPTY(StreamFormatSet_get_next_key)
STANDIN_EMPTY(StreamFormatSet_size)
STANDIN_EMPTY(StreamIdentificationSet_create_iterator_begin)
STANDIN_EMPTY(StreamIdentificationSet_destroy_iterator)
STANDIN_EMPTY(StreamIdentificationSet_get_next_key)
STANDIN_EMPTY(StreamIdentificationSet_size)
STANDIN_EMPTY(StreamInputCounters_create_iterator_begin)
STANDIN_EMPTY(StreamInputCounters_destroy_iterator)
STANDIN_EMPTY(StreamInputCounters_get_next_key)
STANDIN_EMPTY(StreamInputCounters_getitem)
STANDIN_EMPTY(StreamInputCounters_size)
STANDIN_EMPTY(TalkerCapabilities_test)
STANDIN_EMPTY(isDifferent__SWIG_12)
STANDIN_EMPTY(isDifferent__SWIG_13)
STANDIN_EMPTY(isDifferent__SWIG_14)
STANDIN_EMPTY(isEqual__SWIG_23)
STANDIN_EMPTY(isEqual__SWIG_24)
STANDIN_EMPTY(isEqual__SWIG_25)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationError)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationErrorSwigExplicitObserver)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixed)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixedSwigExplicitObserver)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChanged)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChangedSwigExplicitObserver)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChanged)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChangedSwigExplicitObserver)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChanged)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChangedSwigExplicitObserver)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onTransportError)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_Observer_onTransportErrorSwigExplicitObserver)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_createRawBridge)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_destroy)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_entityConfigurationFromControlledEntity)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_forceEntityConfiguration)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_getEntityConfigurationError)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_getEntityConfigurationProcessingStep)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_getEntityConfigurationStatus)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_getEntityName)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_getListOfTalkerFormatsCompatibleWithUnit)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_getSmartEntityName)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_isTalkerCurrentFormatCompatibleWithUnit)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_removeAllEntityConfigurations)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_removeEntityConfiguration)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_setEntityConfiguration)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_setOffline__SWIG_0)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_setOffline__SWIG_1)
STANDIN_EMPTY(la_atdeccAutomation_AutomationController_setOnline)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_Diagnostics_streamInputOverLatency_get)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getAecpRetryCounter)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getAecpTimeoutCounter)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getAssociationID)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getAudioClusterNode)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getCurrentConfigurationIndex)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getCurrentConfigurationNode)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getDiagnostics)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getEntity)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getEntityCapabilities)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getEntityModelId)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getEntityModelName)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getEntityName)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getEntityNode)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getLocalizedString)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getLockingControllerID)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getLockingEntityID)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getMaximumMilanCompatibilityVersion)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getMilanCompatibilityVersion)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getMilanInfo)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamInputCounters)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamInputInfo)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamOutputCounters)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_getStreamOutputInfo)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isAcquireEntityEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isAecpCommandsResultRetriedEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isAecpResponseExpectedUnsolicitedResponseBitEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isAecpResponseUnsolicitedResponseBitEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isAecpResponsesEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isAecpSendExpectedUnsolicitedResponseBitEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isAemEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isConfigurationTreeEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isControlLinkDown)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isControlLinkUp)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isGetMilanInfoEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isMvuEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isNoClockStream)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isRedundant)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isRegisterUnsolicitedNotificationsEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isStaticModelFullyEnabled)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isSubscribedToUnsolicitedNotifications)
STANDIN_EMPTY(la_avdecc_controller_ControlledEntity_isVirtual)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAcquireStateChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAcquireStateChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAecpRetryCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAecpRetryCounterChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedLossCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAemAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAsPathChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAsPathChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onClockDomainCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onClockDomainCountersChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onCompatibilityChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onCompatibilityChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onDiagnosticsChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onDiagnosticsChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityAssociationIDChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityAssociationIDChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityCapabilitiesChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityCapabilitiesChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityCountersChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityOffline)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityOfflineSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityOnline)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityOnlineSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityQueryError)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityQueryErrorSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOffline)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOfflineSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnline)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnlineSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onGptpChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onGptpChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStarted)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStartedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStopped)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onIdentificationStoppedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onLockStateChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onLockStateChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMaxTransitTimeChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMaxTransitTimeChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMediaClockChainChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMediaClockChainChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMemoryObjectLengthChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMemoryObjectLengthChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onOperationCompleted)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onOperationCompletedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onOperationProgress)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onOperationProgressSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamInputConnectionChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamInputConnectionChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamInputCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamInputCountersChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputCountersChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onSystemUniqueIDChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onSystemUniqueIDChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onTransportError)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onTransportErrorSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAcquireStateChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAecpResponseAverageTimeChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAecpRetryCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAecpTimeoutCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAecpUnexpectedResponseCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAemAecpUnsolicitedCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAemAecpUnsolicitedLossCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAsPathChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAssociationIDChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAudioClusterNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAudioUnitNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAudioUnitSamplingRateChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAvbInterfaceCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAvbInterfaceInfoChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAvbInterfaceLinkStatusChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onAvbInterfaceNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onClockDomainCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onClockDomainNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onClockSourceChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onClockSourceNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onCompatibilityChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onConfigurationNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onControlNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onControlValuesChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onDiagnosticsChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityAssociationIDChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityCapabilitiesChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityGroupNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityOffline)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityOnline)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityQueryError)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityRedundantInterfaceOffline)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onEntityRedundantInterfaceOnline)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onGptpChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onIdentificationStarted)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onIdentificationStopped)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onJackInputNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onJackOutputNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onLockStateChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onMaxTransitTimeChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onMediaClockChainChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onMediaClockReferenceInfoChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onMemoryObjectLengthChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onMemoryObjectNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onMvuAecpUnsolicitedCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onMvuAecpUnsolicitedLossCounterChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onOperationCompleted)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onOperationProgress)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onPtpInstanceNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onPtpPortNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamInputConnectionChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamInputCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamInputDynamicInfoChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamInputFormatChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamInputNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamInputStarted)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamInputStopped)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamOutputConnectionsChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamOutputCountersChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamOutputDynamicInfoChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamOutputFormatChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamOutputNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamOutputSignalPresenceChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamOutputStarted)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamOutputStopped)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamPortInputAudioMappingsChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onStreamPortOutputAudioMappingsChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onSystemUniqueIDChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onTimingNameChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onTransportError)
STANDIN_EMPTY(la_avdecc_controller_Controller_Observer_onUnsolicitedRegistrationChanged)
STANDIN_EMPTY(la_avdecc_controller_Controller_VirtualControlledEntityInterface_GetInterfaceCPtr)
STANDIN_EMPTY(la_avdecc_controller_Controller_chooseBestStreamFormat)
STANDIN_EMPTY(la_avdecc_controller_Controller_computeEntityModelChecksum__SWIG_0)
STANDIN_EMPTY(la_avdecc_controller_Controller_computeEntityModelChecksum__SWIG_1)
STANDIN_EMPTY(la_avdecc_controller_Controller_createVirtualEntityFromEntityModelFile__SWIG_0)
STANDIN_EMPTY(la_avdecc_controller_Controller_createVirtualEntityFromEntityModelFile__SWIG_1)
STANDIN_EMPTY(la_avdecc_controller_Controller_isMediaClockStreamFormat)
STANDIN_EMPTY(la_avdecc_controller_Controller_refreshEntity)
STANDIN_EMPTY(la_avdecc_controller_Controller_setAcquiredState)
STANDIN_EMPTY(la_avdecc_controller_Controller_setAvbInterfaceCounters)
STANDIN_EMPTY(la_avdecc_controller_Controller_setClockDomainCounters)
STANDIN_EMPTY(la_avdecc_controller_Controller_setEntityCounters)
STANDIN_EMPTY(la_avdecc_controller_Controller_setEntityLockedState)
STANDIN_EMPTY(la_avdecc_controller_Controller_setStreamInputCounters)
STANDIN_EMPTY(la_avdecc_controller_Controller_setStreamOutputCounters)
STANDIN_EMPTY(la_avdecc_controller_Controller_unloadVirtualEntity)
STANDIN_EMPTY(la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_VirtualControlledEntityInterface_GetInterfaceCPtr)
STANDIN_EMPTY(la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setAcquiredState)
STANDIN_EMPTY(la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setAvbInterfaceCounters)
STANDIN_EMPTY(la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setClockDomainCounters)
STANDIN_EMPTY(la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setEntityCounters)
STANDIN_EMPTY(la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setEntityLockedState)
STANDIN_EMPTY(la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setStreamInputCounters)
STANDIN_EMPTY(la_avdecc_controller_VirtualControlledEntityInterfaceSwigImpl_setStreamOutputCounters)
STANDIN_EMPTY(la_avdecc_controller_model_AudioClusterNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_AudioClusterNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_AudioClusterNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_AudioClusterNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_AudioMapNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_AudioMapNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_controls_get)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_controls_set)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_streamPortInputs_get)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_streamPortInputs_set)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_streamPortOutputs_get)
STANDIN_EMPTY(la_avdecc_controller_model_AudioUnitNode_streamPortOutputs_set)
STANDIN_EMPTY(la_avdecc_controller_model_AvbInterfaceNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_AvbInterfaceNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_AvbInterfaceNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_AvbInterfaceNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_ClockDomainNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_ClockDomainNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_ClockDomainNode_mediaClockChain_get)
STANDIN_EMPTY(la_avdecc_controller_model_ClockDomainNode_mediaClockChain_set)
STANDIN_EMPTY(la_avdecc_controller_model_ClockDomainNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_ClockDomainNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_ClockSourceNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_ClockSourceNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_ClockSourceNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_ClockSourceNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_audioUnits_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_audioUnits_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_avbInterfaces_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_avbInterfaces_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_clockDomains_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_clockDomains_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_clockSources_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_clockSources_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_controls_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_controls_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_jackInputs_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_jackInputs_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_jackOutputs_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_jackOutputs_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_locales_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_locales_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_memoryObjects_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_memoryObjects_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_ptpInstances_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_ptpInstances_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_redundantStreamInputs_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_redundantStreamInputs_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_redundantStreamOutputs_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_redundantStreamOutputs_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_streamInputs_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_streamInputs_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_streamOutputs_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_streamOutputs_set)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_timings_get)
STANDIN_EMPTY(la_avdecc_controller_model_ConfigurationNode_timings_set)
STANDIN_EMPTY(la_avdecc_controller_model_ControlNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_ControlNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_ControlNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_ControlNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_director_connect)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_0)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_1)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_10)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_11)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_12)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_13)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_14)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_15)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_16)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_17)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_18)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_19)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_2)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_20)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_21)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_22)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_23)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_24)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_25)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_26)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_27)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_28)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_29)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_3)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_30)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_31)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_32)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_4)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_5)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_6)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_7)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_8)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_9)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_0)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_1)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_10)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_11)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_12)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_13)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_14)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_15)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_16)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_17)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_18)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_19)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_2)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_20)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_21)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_22)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_23)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_24)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_25)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_26)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_27)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_28)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_29)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_3)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_30)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_31)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_32)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_4)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_5)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_6)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_7)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_8)
STANDIN_EMPTY(la_avdecc_controller_model_DefaultedEntityModelVisitor_visit__SWIG_9)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_0)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_1)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_10)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_11)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_12)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_13)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_14)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_15)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_16)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_17)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_18)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_19)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_2)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_20)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_21)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_22)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_23)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_24)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_25)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_26)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_27)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_28)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_29)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_3)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_30)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_31)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_32)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_4)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_5)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_6)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_7)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_8)
STANDIN_EMPTY(la_avdecc_controller_model_EntityModelVisitor_visit__SWIG_9)
STANDIN_EMPTY(la_avdecc_controller_model_EntityNode_configurations_get)
STANDIN_EMPTY(la_avdecc_controller_model_EntityNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_PtpInstanceNode_controls_get)
STANDIN_EMPTY(la_avdecc_controller_model_PtpInstanceNode_controls_set)
STANDIN_EMPTY(la_avdecc_controller_model_PtpInstanceNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_PtpInstanceNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_PtpInstanceNode_ptpPorts_get)
STANDIN_EMPTY(la_avdecc_controller_model_PtpInstanceNode_ptpPorts_set)
STANDIN_EMPTY(la_avdecc_controller_model_PtpInstanceNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_PtpInstanceNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_PtpPortNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_PtpPortNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_PtpPortNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_PtpPortNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_RedundantStreamNode_primaryStreamIndex_get)
STANDIN_EMPTY(la_avdecc_controller_model_RedundantStreamNode_primaryStreamIndex_set)
STANDIN_EMPTY(la_avdecc_controller_model_RedundantStreamNode_redundantStreams_get)
STANDIN_EMPTY(la_avdecc_controller_model_RedundantStreamNode_redundantStreams_set)
STANDIN_EMPTY(la_avdecc_controller_model_RedundantStreamNode_virtualName_get)
STANDIN_EMPTY(la_avdecc_controller_model_RedundantStreamNode_virtualName_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamInputNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamInputNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamNode_isRedundant_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamNode_isRedundant_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamOutputNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamOutputNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_audioClusters_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_audioClusters_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_audioMaps_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_audioMaps_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_controls_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_controls_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_dynamicModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_dynamicModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_staticModel_get)
STANDIN_EMPTY(la_avdecc_controller_model_StreamPortNode_staticModel_set)
STANDIN_EMPTY(la_avdecc_controller_model_VirtualNode_virtualIndex_get)
STANDIN_EMPTY(la_avdecc_controller_model_VirtualNode_virtualIndex_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_blockLatency_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_blockLatency_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_channelCount_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_channelCount_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_format_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_format_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_localizedDescription_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_localizedDescription_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_objectName_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_objectName_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_pathLatency_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_pathLatency_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_signalIndex_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_signalIndex_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_signalOutput_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_signalOutput_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_signalType_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterDescriptor_signalType_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterNodeDynamicModel_objectName_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterNodeDynamicModel_objectName_set)
STANDIN_EMPTY(la_avdecc_entity_model_AudioClusterNodeStaticModel_localizedDescription_get)
STANDIN_EMPTY(la_avdecc_entity_model_AudioUnitNodeDynamicModel_currentSamplingRate_get)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_asPath_get)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_asPath_set)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_get)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_avbInterfaceInfo_set)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_counters_get)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_counters_set)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_get)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpDomainNumber_set)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_get)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_gptpGrandmasterID_set)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_macAddress_get)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_objectName_get)
STANDIN_EMPTY(la_avdecc_entity_model_AvbInterfaceNodeDynamicModel_objectName_set)
STANDIN_EMPTY(la_avdecc_entity_model_ConfigurationNodeDynamicModel_objectName_get)
STANDIN_EMPTY(la_avdecc_entity_model_EntityNodeDynamicModel_entityName_get)
STANDIN_EMPTY(la_avdecc_entity_model_EntityNodeDynamicModel_firmwareVersion_get)
STANDIN_EMPTY(la_avdecc_entity_model_EntityNodeDynamicModel_groupName_get)
STANDIN_EMPTY(la_avdecc_entity_model_LocalizedStringReference_isValid)
STANDIN_EMPTY(la_avdecc_entity_model_MilanInfo_featuresFlags_get)
STANDIN_EMPTY(la_avdecc_entity_model_MilanInfo_specificationVersion_get)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_get)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_avbInterfaceIndex_set)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_flags_get)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_flags_set)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_localizedDescription_get)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_localizedDescription_set)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_portNumber_get)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_portNumber_set)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_portType_get)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_portType_set)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_profileIdentifier_get)
STANDIN_EMPTY(la_avdecc_entity_model_PtpPortNodeStaticModel_profileIdentifier_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_Equals)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo__streamInfoFlags_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo__streamInfoFlags_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_acmpStatus_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_acmpStatus_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_arePdusEncrypted_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_arePdusEncrypted_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_doesSupportEncrypted_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_doesSupportEncrypted_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_hasSavedState_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_hasSavedState_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_hasSrpRegistrationFailed_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_isClassB_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_isClassB_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_msrpAccumulatedLatency_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_msrpFailureBridgeID_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_msrpFailureBridgeID_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_msrpFailureCode_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_msrpFailureCode_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_probingStatus_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_probingStatus_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_streamDestMac_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_streamDestMac_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_streamID_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_streamID_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_streamInfoFlagsEx_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_streamInfoFlagsEx_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_streamVlanID_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamDynamicInfo_streamVlanID_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_buildFormat_AAF)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_buildFormat_IEC_61883_6)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_create)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getAdaptedCompatibleFormats)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getAdaptedStreamFormat)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getChannelsCount)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getSampleBitDepth)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getSampleFormat)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getSampleSize)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getSamplingRate)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getStreamFormat)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getSubtype)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_getType)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_isListenerFormatCompatibleWithTalkerFormat)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_isUpToChannelsCount)
STANDIN_EMPTY(la_avdecc_entity_model_StreamFormatInfo_useSynchronousClock)
STANDIN_EMPTY(la_avdecc_entity_model_StreamInfo_streamFormat_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamInputConnectionInfo_Equals)
STANDIN_EMPTY(la_avdecc_entity_model_StreamInputConnectionInfo_state_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamInputConnectionInfo_state_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamInputConnectionInfo_talkerStream_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamInputConnectionInfo_talkerStream_set)
STANDIN_EMPTY(la_avdecc_entity_model_StreamInputNodeDynamicModel_connectionInfo_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamInputNodeDynamicModel_counters_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamNodeDynamicModel_objectName_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamNodeDynamicModel_presentationTimeOffset_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamNodeDynamicModel_streamDynamicInfo_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamNodeDynamicModel_streamFormat_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamNodeStaticModel_formats_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamNodeStaticModel_localizedDescription_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamOutputCounters_size)
STANDIN_EMPTY(la_avdecc_entity_model_StreamOutputNodeDynamicModel_signalPresence_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamOutputNodeDynamicModel_signalPresence_has_value)
STANDIN_EMPTY(la_avdecc_entity_model_StreamPortNodeDynamicModel_dynamicAudioMap_get)
STANDIN_EMPTY(la_avdecc_entity_model_StreamPortNodeStaticModel_baseCluster_get)
STANDIN_EMPTY(la_avdecc_logger_LogItem_getMessage)
STANDIN_EMPTY(la_avdecc_protocol_AaAecpStatus_AddressInvalid_get)
STANDIN_EMPTY(la_avdecc_protocol_AaAecpStatus_AddressTooHigh_get)
STANDIN_EMPTY(la_avdecc_protocol_AaAecpStatus_AddressTooLow_get)
STANDIN_EMPTY(la_avdecc_protocol_AaAecpStatus_DataInvalid_get)
STANDIN_EMPTY(la_avdecc_protocol_AaAecpStatus_TlvInvalid_get)
STANDIN_EMPTY(la_avdecc_protocol_AaAecpStatus_ToString)
STANDIN_EMPTY(la_avdecc_protocol_AaAecpStatus_Unsupported_get)
STANDIN_EMPTY(la_avdecc_protocol_AaAecpStatus_toString)
STANDIN_EMPTY(la_avdecc_protocol_AaMode_Execute_get)
STANDIN_EMPTY(la_avdecc_protocol_AaMode_Read_get)
STANDIN_EMPTY(la_avdecc_protocol_AaMode_ToString)
STANDIN_EMPTY(la_avdecc_protocol_AaMode_Write_get)
STANDIN_EMPTY(la_avdecc_protocol_AaMode_toString)
STANDIN_EMPTY(la_avdecc_protocol_AcmpStatusTypedDefine_getValue)
STANDIN_EMPTY(la_networkInterface_IPAddressInfo_address_set)
STANDIN_EMPTY(la_networkInterface_IPAddressInfo_getBroadcastAddress)
STANDIN_EMPTY(la_networkInterface_IPAddressInfo_getNetworkBaseAddress)
STANDIN_EMPTY(la_networkInterface_IPAddressInfo_isPrivateNetworkAddress)
STANDIN_EMPTY(la_networkInterface_IPAddressInfo_netmask_set)
STANDIN_EMPTY(la_networkInterface_IPAddress_Add)
STANDIN_EMPTY(la_networkInterface_IPAddress_And)
STANDIN_EMPTY(la_networkInterface_IPAddress_Equals)
STANDIN_EMPTY(la_networkInterface_IPAddress_Or)
STANDIN_EMPTY(la_networkInterface_IPAddress_Sub)
STANDIN_EMPTY(la_networkInterface_IPAddress_decrement)
STANDIN_EMPTY(la_networkInterface_IPAddress_getIPV4)
STANDIN_EMPTY(la_networkInterface_IPAddress_getIPV4Compatible)
STANDIN_EMPTY(la_networkInterface_IPAddress_getIPV4Mapped)
STANDIN_EMPTY(la_networkInterface_IPAddress_getIPV4Packed)
STANDIN_EMPTY(la_networkInterface_IPAddress_getIPV6)
STANDIN_EMPTY(la_networkInterface_IPAddress_getIPV6Packed)
STANDIN_EMPTY(la_networkInterface_IPAddress_increment)
STANDIN_EMPTY(la_networkInterface_IPAddress_isIPV4Compatible)
STANDIN_EMPTY(la_networkInterface_IPAddress_isIPV4Mapped)
STANDIN_EMPTY(la_networkInterface_IPAddress_isValid)
STANDIN_EMPTY(la_networkInterface_IPAddress_pack__SWIG_0)
STANDIN_EMPTY(la_networkInterface_IPAddress_pack__SWIG_1)
STANDIN_EMPTY(la_networkInterface_IPAddress_packedV6FromPrefixLength)
STANDIN_EMPTY(la_networkInterface_IPAddress_prefixLengthFromPackedV6)
STANDIN_EMPTY(la_networkInterface_IPAddress_setValue__SWIG_0)
STANDIN_EMPTY(la_networkInterface_IPAddress_setValue__SWIG_1)
STANDIN_EMPTY(la_networkInterface_IPAddress_setValue__SWIG_2)
STANDIN_EMPTY(la_networkInterface_IPAddress_setValue__SWIG_3)
STANDIN_EMPTY(la_networkInterface_IPAddress_unpack__SWIG_0)
STANDIN_EMPTY(la_networkInterface_IPAddress_unpack__SWIG_1)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAdded)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAddedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAliasChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceAliasChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceConnectedStateChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceConnectedStateChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceEnabledStateChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceEnabledStateChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceGateWaysChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceGateWaysChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceIPAddressInfosChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceIPAddressInfosChangedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceRemoved)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_DefaultedObserver_onInterfaceRemovedSwigExplicitDefaultedObserver)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAdded)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAliasChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceConnectedStateChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceEnabledStateChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceGateWaysChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceIPAddressInfosChanged)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceRemoved)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_isMacAddressValid)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_0)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_1)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_macAddressToString__SWIG_2)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_stringToMacAddress__SWIG_0)
STANDIN_EMPTY(la_networkInterface_NetworkInterfaceHelper_stringToMacAddress__SWIG_1)
STANDIN_EMPTY(not__SWIG_0)
STANDIN_EMPTY(not__SWIG_1)
STANDIN_EMPTY(not__SWIG_2)
STANDIN_EMPTY(not__SWIG_3)
STANDIN_EMPTY(or__SWIG_0)
STANDIN_EMPTY(or__SWIG_1)
STANDIN_EMPTY(or__SWIG_2)
STANDIN_EMPTY(swap)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_disableEntityAdvertising__SWIG_0)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_disableEntityAdvertising__SWIG_1)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_discoverRemoteEntities)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_discoverRemoteEntity)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_enableEntityAdvertising__SWIG_0)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_enableEntityAdvertising__SWIG_1)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_forgetRemoteEntity)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_setAutomaticDiscoveryDelay)
STANDIN_EMPTY(talvoto_entity_ControllerEntity_setControllerDelegate)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_associationID_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_associationID_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_controllerCapabilities_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_controllerCapabilities_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_entityCapabilities_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_entityCapabilities_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_entityID_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_entityID_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_entityModelID_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_entityModelID_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_identifyControlIndex_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_identifyControlIndex_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_listenerCapabilities_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_listenerCapabilities_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_listenerStreamSinks_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_listenerStreamSinks_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_talkerCapabilities_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_talkerCapabilities_set)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_talkerStreamSources_get)
STANDIN_EMPTY(talvoto_entity_Entity_CommonInformation_talkerStreamSources_set)
STANDIN_EMPTY(talvoto_entity_Entity_GlobalAvbInterfaceIndex_get)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_availableIndex_get)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_availableIndex_set)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_gptpDomainNumber_get)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_gptpDomainNumber_set)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_gptpGrandmasterID_get)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_gptpGrandmasterID_set)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_macAddress_get)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_macAddress_set)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_validTime_get)
STANDIN_EMPTY(talvoto_entity_Entity_InterfaceInformation_validTime_set)
STANDIN_EMPTY(talvoto_entity_Entity_generateEID)
STANDIN_EMPTY(talvoto_entity_Entity_getAnyMacAddress)
STANDIN_EMPTY(talvoto_entity_Entity_getAssociationID)
STANDIN_EMPTY(talvoto_entity_Entity_getCommonInformation)
STANDIN_EMPTY(talvoto_entity_Entity_getControllerCapabilities)
STANDIN_EMPTY(talvoto_entity_Entity_getEntityCapabilities)
STANDIN_EMPTY(talvoto_entity_Entity_getEntityID)
STANDIN_EMPTY(talvoto_entity_Entity_getEntityModelID)
STANDIN_EMPTY(talvoto_entity_Entity_getIdentifyControlIndex)
STANDIN_EMPTY(talvoto_entity_Entity_getInterfaceInformation)
STANDIN_EMPTY(talvoto_entity_Entity_getInterfacesInformation)
STANDIN_EMPTY(talvoto_entity_Entity_getListenerCapabilities)
STANDIN_EMPTY(talvoto_entity_Entity_getListenerStreamSinks)
STANDIN_EMPTY(talvoto_entity_Entity_getMacAddress)
STANDIN_EMPTY(talvoto_entity_Entity_getTalkerCapabilities)
STANDIN_EMPTY(talvoto_entity_Entity_getTalkerStreamSources)
STANDIN_EMPTY(talvoto_entity_Entity_hasInterfaceIndex)
STANDIN_EMPTY(talvoto_entity_Entity_removeInterfaceInformation)
STANDIN_EMPTY(talvoto_entity_Entity_setAssociationID)
STANDIN_EMPTY(talvoto_entity_Entity_setEntityCapabilities)
STANDIN_EMPTY(talvoto_entity_Entity_setGptpDomainNumber)
STANDIN_EMPTY(talvoto_entity_Entity_setGptpGrandmasterID)
STANDIN_EMPTY(talvoto_entity_Entity_setValidTime__SWIG_0)
STANDIN_EMPTY(talvoto_entity_Entity_setValidTime__SWIG_1)
STANDIN_EMPTY(talvoto_entity_LocalEntity_disableEntityAdvertising__SWIG_0)
STANDIN_EMPTY(talvoto_entity_LocalEntity_disableEntityAdvertising__SWIG_1)
STANDIN_EMPTY(talvoto_entity_LocalEntity_discoverRemoteEntities)
STANDIN_EMPTY(talvoto_entity_LocalEntity_discoverRemoteEntity)
STANDIN_EMPTY(talvoto_entity_LocalEntity_enableEntityAdvertising__SWIG_0)
STANDIN_EMPTY(talvoto_entity_LocalEntity_enableEntityAdvertising__SWIG_1)
STANDIN_EMPTY(talvoto_entity_LocalEntity_forgetRemoteEntity)
STANDIN_EMPTY(talvoto_entity_LocalEntity_setAutomaticDiscoveryDelay)

// ---- Values the binding builds itself ---------------------------------------------------------------

namespace {

// A Milan version as the library packs it: major in the high byte of the upper half, minor below.
struct MilanVersion : Object {
	uint32_t value = 0;
};

struct StreamFormat : Object {
	uint64_t value = 0;
};

// The serializer flags, one bit per Flag value.
struct SerializerFlags : Object {
	uint32_t value = 0;
};

} // namespace

EXPORT MilanVersion* new_la_avdecc_entity_model_MilanVersion(uint8_t major, uint8_t minor) {
	auto* version = new MilanVersion();
	version->value = (uint32_t{ major } << 24) | (uint32_t{ minor } << 16);
	return version;
}

EXPORT uint32_t la_avdecc_entity_model_MilanVersion_getValue(MilanVersion const* version) {
	return version ? version->value : 0;
}

// The major and minor numbers as one: major in the high byte, minor in the low one.
EXPORT int la_avdecc_entity_model_MilanVersion_getNumberAsInt(MilanVersion const* version) {
	return version ? static_cast<int>((version->value >> 16) & 0xffff) : 0;
}

EXPORT int isGreaterOrEqual(MilanVersion const* lhs, MilanVersion const* rhs) {
	return (lhs ? lhs->value : 0) >= (rhs ? rhs->value : 0);
}

EXPORT StreamFormat* new_la_avdecc_entity_model_StreamFormat(uint64_t value) {
	auto* format = new StreamFormat();
	format->value = value;
	return format;
}

EXPORT uint64_t la_avdecc_entity_model_StreamFormat_getValue(StreamFormat const* format) {
	return format ? format->value : 0;
}

EXPORT SerializerFlags* new_Flags() {
	return new SerializerFlags();
}

EXPORT void Flags_set(SerializerFlags* flags, uint16_t flag) {
	if (flags)
		flags->value |= flag;
}

// ---- An entity's maps, sets and guarded views --------------------------------------------------------

// A guard of an entity the controller does not know is empty: using the entity through it throws,
// as the library's guard does.
#define EMPTY_GUARD_ACCESS(name) \
	EXPORT intptr_t name(ControlledEntityGuard const* guard) { \
		if (guard == nullptr || guard->entity == nullptr) \
			setPendingApplicationException(avdeccControllerModule, "Trying to use an empty ControlledEntityGuard"); \
		return 0; \
	}

EMPTY_GUARD_ACCESS(la_avdecc_controller_ControlledEntityGuard_getCurrentConfigurationIndex)
EMPTY_GUARD_ACCESS(la_avdecc_controller_ControlledEntityGuard_getEntity)
EMPTY_GUARD_ACCESS(la_avdecc_controller_ControlledEntityGuard_getSinkConnectionInformation)
EMPTY_GUARD_ACCESS(la_avdecc_controller_ControlledEntityGuard_getStreamInputNode)
EMPTY_GUARD_ACCESS(la_avdecc_controller_ControlledEntityGuard_getStreamOutputConnections)
EMPTY_GUARD_ACCESS(la_avdecc_controller_ControlledEntityGuard_getStreamOutputNode)

// The model maps of an entity: with no entity every map is empty, so a lookup finds no key and
// reports it as the library's map wrapper does.
#define STANDIN_EMPTY_MAP(map) \
	STANDIN_EMPTY(map##_size) \
	STANDIN_EMPTY(map##_create_iterator_begin) \
	STANDIN_EMPTY(map##_get_next_key) \
	STANDIN_EMPTY(map##_destroy_iterator) \
	EXPORT void* map##_getitem() { \
		if (avdeccControllerModule.argumentOutOfRange) \
			avdeccControllerModule.argumentOutOfRange("key not found", "key"); \
		return nullptr; \
	}

STANDIN_EMPTY_MAP(AudioClusterNodeMap)
STANDIN_EMPTY_MAP(AudioUnitNodeMap)
STANDIN_EMPTY_MAP(AvbInterfaceNodeMap)
STANDIN_EMPTY_MAP(ConfigurationNodeMap)
STANDIN_EMPTY_MAP(InterfaceInformationMap)
STANDIN_EMPTY_MAP(StreamInputNodeMap)
STANDIN_EMPTY_MAP(StreamOutputNodeMap)
STANDIN_EMPTY_MAP(StreamPortInputsNodeMap)
STANDIN_EMPTY_MAP(StreamPortOutputNodeMap)
STANDIN_EMPTY(StreamInputNodeMap_ContainsKey)

// ---- Audio mappings and entity configurations --------------------------------------------------------

namespace {

struct AudioMapping : Object {
	uint16_t streamIndex = 0;
	uint16_t streamChannel = 0;
	uint16_t clusterOffset = 0;
	uint16_t clusterChannel = 0;
};

struct AudioMappingVector : Object {
	std::vector<AudioMapping> mappings;
};

// What an automation controller is to apply to one entity; only what was set is kept.
struct EntityConfiguration : Object {
	std::optional<std::string> entityName;
	std::optional<uint16_t> clockSourceIndex;
	std::map<uint16_t, std::string> audioClusterNames;
	std::map<uint16_t, std::string> streamOutputNames;
	std::map<uint16_t, uint64_t> streamOutputFormats;
	std::map<uint16_t, uint32_t> streamOutputPresentationTimes;
	std::vector<AudioMapping> streamPortOutputAudioMappings;
	std::map<uint16_t, std::string> streamInputNames;
	std::map<uint16_t, StreamIdentification> streamInputConnections;
	std::vector<AudioMapping> streamPortInputAudioMappings;
};

// A reference argument may not be null: the wrapper throws ArgumentNullException, as SWIG's does.
bool isReferenceSet(Module const& module, void const* reference) {
	if (reference == nullptr && module.argumentNull)
		module.argumentNull("Attempt to dereference null reference", "");
	return reference != nullptr;
}

} // namespace

EXPORT AudioMapping* new_la_avdecc_entity_model_AudioMapping() {
	return new AudioMapping();
}

EXPORT uint16_t la_avdecc_entity_model_AudioMapping_streamIndex_get(AudioMapping const* mapping) {
	return mapping ? mapping->streamIndex : 0;
}

EXPORT void la_avdecc_entity_model_AudioMapping_streamIndex_set(AudioMapping* mapping, uint16_t value) {
	if (mapping)
		mapping->streamIndex = value;
}

EXPORT uint16_t la_avdecc_entity_model_AudioMapping_streamChannel_get(AudioMapping const* mapping) {
	return mapping ? mapping->streamChannel : 0;
}

EXPORT void la_avdecc_entity_model_AudioMapping_streamChannel_set(AudioMapping* mapping, uint16_t value) {
	if (mapping)
		mapping->streamChannel = value;
}

EXPORT uint16_t la_avdecc_entity_model_AudioMapping_clusterOffset_get(AudioMapping const* mapping) {
	return mapping ? mapping->clusterOffset : 0;
}

EXPORT void la_avdecc_entity_model_AudioMapping_clusterOffset_set(AudioMapping* mapping, uint16_t value) {
	if (mapping)
		mapping->clusterOffset = value;
}

EXPORT uint16_t la_avdecc_entity_model_AudioMapping_clusterChannel_get(AudioMapping const* mapping) {
	return mapping ? mapping->clusterChannel : 0;
}

EXPORT void la_avdecc_entity_model_AudioMapping_clusterChannel_set(AudioMapping* mapping, uint16_t value) {
	if (mapping)
		mapping->clusterChannel = value;
}

EXPORT AudioMappingVector* new_AudioMappingVector() {
	return new AudioMappingVector();
}

EXPORT uint32_t AudioMappingVector_size(AudioMappingVector const* vector) {
	return vector ? static_cast<uint32_t>(vector->mappings.size()) : 0;
}

EXPORT AudioMapping* AudioMappingVector_getitem(AudioMappingVector* vector, int index) {
	if (vector == nullptr || index < 0 || index >= static_cast<int>(vector->mappings.size())) {
		if (avdeccModule.argumentOutOfRange)
			avdeccModule.argumentOutOfRange("index", "index");
		return nullptr;
	}
	return &vector->mappings[index];
}

EXPORT void AudioMappingVector_Add(AudioMappingVector* vector, AudioMapping const* mapping) {
	if (vector && isReferenceSet(avdeccModule, mapping))
		vector->mappings.push_back(*mapping);
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setEntityName(EntityConfiguration* configuration, char const* name) {
	if (configuration)
		configuration->entityName = name ? name : "";
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setClockSource(EntityConfiguration* configuration, uint16_t clockSourceIndex) {
	if (configuration)
		configuration->clockSourceIndex = clockSourceIndex;
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setAudioClusterName(EntityConfiguration* configuration, uint16_t clusterIndex, char const* name) {
	if (configuration)
		configuration->audioClusterNames[clusterIndex] = name ? name : "";
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setStreamOutputName(EntityConfiguration* configuration, uint16_t streamIndex, char const* name) {
	if (configuration)
		configuration->streamOutputNames[streamIndex] = name ? name : "";
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setStreamOutputFormat(EntityConfiguration* configuration, uint16_t streamIndex, StreamFormat const* streamFormat) {
	if (configuration && isReferenceSet(atdeccAutomationModule, streamFormat))
		configuration->streamOutputFormats[streamIndex] = streamFormat->value;
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setStreamOutputPresentationTime(EntityConfiguration* configuration, uint16_t streamIndex, uint32_t presentationTime) {
	if (configuration)
		configuration->streamOutputPresentationTimes[streamIndex] = presentationTime;
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setStreamPortOutputAudioMappings(EntityConfiguration* configuration, AudioMappingVector const* mappings) {
	if (configuration && isReferenceSet(atdeccAutomationModule, mappings))
		configuration->streamPortOutputAudioMappings = mappings->mappings;
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setStreamInputName(EntityConfiguration* configuration, uint16_t streamIndex, char const* name) {
	if (configuration)
		configuration->streamInputNames[streamIndex] = name ? name : "";
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setStreamInputConnection(EntityConfiguration* configuration, uint16_t streamIndex, StreamIdentification const* talkerStream) {
	if (configuration && isReferenceSet(atdeccAutomationModule, talkerStream))
		configuration->streamInputConnections[streamIndex] = *talkerStream;
}

EXPORT void la_atdeccAutomation_EntityConfiguration_setStreamPortInputAudioMappings(EntityConfiguration* configuration, AudioMappingVector const* mappings) {
	if (configuration && isReferenceSet(atdeccAutomationModule, mappings))
		configuration->streamPortInputAudioMappings = mappings->mappings;
}

// ---- JSON network state and entity files -------------------------------------------------------------

namespace {

// The library's jsonSerializer error codes that the stand-in reports.
enum class DeserializationError : int { NoError = 0, AccessDenied = 1, ParseError = 4, NotSupported = 98 };
enum class SerializationError : int { NoError = 0, NotSupported = 98 };

struct DeserializationResult : Object {
	DeserializationError error = DeserializationError::NoError;
	std::string message;
};

struct SerializationResult : Object {
	SerializationError error = SerializationError::NoError;
	std::string message;
};

// The controlled entities read from a file. The stand-in builds no entity, so it stays empty.
struct ControlledEntityVector : Object {
	std::vector<void*> entities;
};

struct DeserializedEntities : DeserializationResult {
	ControlledEntityVector controlledEntities;
};

// Reads a JSON file (network state, virtual entity or entity model) as the library does up to the
// point where it would build entities: a file that cannot be opened is AccessDenied, an empty one a
// ParseError. The stand-in models no entity, so it builds none from what the file holds.
void readJsonFile(char const* filePath, DeserializationResult& result) {
	auto ifs = std::ifstream{ filePath ? filePath : "", std::ios::binary | std::ios::in };
	if (!ifs.is_open()) {
		result.error = DeserializationError::AccessDenied;
		result.message = std::strerror(errno);
		return;
	}
	auto const content = std::string{ std::istreambuf_iterator<char>{ ifs }, std::istreambuf_iterator<char>{} };
	if (content.find_first_not_of(" \t\r\n") == std::string::npos) {
		result.error = DeserializationError::ParseError;
		result.message = "unexpected end of input";
		return;
	}
	result.error = DeserializationError::NotSupported;
	result.message = "Building entities from a file is not supported by the stand-in library";
}

DeserializationResult* readJsonFile(char const* filePath) {
	auto* result = new DeserializationResult();
	readJsonFile(filePath, *result);
	return result;
}

} // namespace

EXPORT DeserializationResult* la_avdecc_controller_Controller_loadVirtualEntitiesFromJsonNetworkState(Controller* /*controller*/, char const* filePath, SerializerFlags const* /*flags*/, int /*continueOnError*/) {
	return readJsonFile(filePath);
}

EXPORT DeserializationResult* la_avdecc_controller_Controller_loadVirtualEntityFromJson(Controller* /*controller*/, char const* filePath, SerializerFlags const* /*flags*/) {
	return readJsonFile(filePath);
}

EXPORT DeserializationResult* la_avdecc_controller_Controller_cacheEntityModelFile__SWIG_0(Controller* /*controller*/, char const* filePath, int /*isBinaryFormat*/) {
	return readJsonFile(filePath);
}

EXPORT DeserializationResult* la_avdecc_controller_Controller_cacheEntityModelFile__SWIG_1(Controller* /*controller*/, char const* filePath) {
	return readJsonFile(filePath);
}

EXPORT DeserializedEntities* la_avdecc_controller_Controller_deserializeControlledEntitiesFromJsonNetworkState(Controller* /*controller*/, char const* filePath, SerializerFlags const* /*flags*/, int /*continueOnError*/) {
	auto* result = new DeserializedEntities();
	readJsonFile(filePath, *result);
	return result;
}

// Writing entities as JSON is not part of the stand-in: it answers as a library built without it.
EXPORT SerializationResult* la_avdecc_controller_Controller_serializeAllControlledEntitiesAsJson(Controller* /*controller*/, char const* /*filePath*/, SerializerFlags const* /*flags*/, char const* /*dumpSource*/, int /*continueOnError*/) {
	auto* result = new SerializationResult();
	result->error = SerializationError::NotSupported;
	result->message = "Serialization feature not supported by the stand-in library";
	return result;
}

EXPORT int Tuple_DeserializationError_String_Item1_get(DeserializationResult const* result) {
	return static_cast<int>(result->error);
}

EXPORT char* Tuple_DeserializationError_String_Item2_get(DeserializationResult const* result) {
	return returnString(avdeccControllerModule, result->message);
}

EXPORT int Tuple_DeserializationError_String_ControlledEntityVector_Item1_get(DeserializedEntities const* result) {
	return static_cast<int>(result->error);
}

EXPORT char* Tuple_DeserializationError_String_ControlledEntityVector_Item2_get(DeserializedEntities const* result) {
	return returnString(avdeccControllerModule, result->message);
}

// A copy owned by the caller, so the entities outlive the tuple.
EXPORT ControlledEntityVector* Tuple_DeserializationError_String_ControlledEntityVector_Item3_get(DeserializedEntities const* result) {
	return new ControlledEntityVector(result->controlledEntities);
}

EXPORT int Tuple_SerializationError_String_Item1_get(SerializationResult const* result) {
	return static_cast<int>(result->error);
}

EXPORT char* Tuple_SerializationError_String_Item2_get(SerializationResult const* result) {
	return returnString(avdeccControllerModule, result->message);
}

EXPORT uint32_t ControlledEntityVector_size(ControlledEntityVector const* vector) {
	return vector ? static_cast<uint32_t>(vector->entities.size()) : 0;
}

EXPORT void* ControlledEntityVector_getitem(ControlledEntityVector const* vector, int index) {
	if (vector == nullptr || index < 0 || index >= static_cast<int>(vector->entities.size())) {
		if (avdeccControllerModule.argumentOutOfRange)
			avdeccControllerModule.argumentOutOfRange("index", "index");
		return nullptr;
	}
	return vector->entities[index];
}
