// Stand-in for the AuxTool ActiveX control and for ole32's CoCreateInstance, built as libole32.so
// so that Mono on Linux finds it. Not the real control: it queries no service; a query's result is
// the member's name, the query text and the parameters kept by InitParas.
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <string>

typedef int32_t HRESULT;
typedef char16_t *BSTR;
struct GUID { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; };

static const GUID CLSID_AuxToolClass = {0xB0297DB3, 0x194A, 0x4373, {0xA7, 0x21, 0x17, 0xBD, 0x35, 0xBA, 0x0B, 0x75}};
static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_DAuxTool = {0x22A261F4, 0xD8B1, 0x42D2, {0xA4, 0x5A, 0x1C, 0x7A, 0xC2, 0xC3, 0x16, 0x73}};
static const HRESULT E_NOTIMPL = (HRESULT)0x80004001, E_NOINTERFACE = (HRESULT)0x80004002;
static const HRESULT REGDB_E_CLASSNOTREG = (HRESULT)0x80040154;

static bool same(const GUID *a, const GUID &b) { return memcmp(a, &b, sizeof b) == 0; }

// A BSTR's byte length stands in the 4 bytes before its text; a null BSTR is empty.
static std::u16string text(BSTR s) { return s ? std::u16string(s, ((uint32_t *)s)[-1] / 2) : std::u16string(); }
static std::u16string text(const char *s) { return std::u16string(s, s + strlen(s)); }

static BSTR bstr(const std::u16string &s)
{
    uint32_t bytes = s.size() * 2;
    char *p = (char *)malloc(4 + bytes + 2);
    memcpy(p, &bytes, 4);
    memcpy(p + 4, s.c_str(), bytes + 2);
    return (BSTR)(p + 4);
}

// Slots in declaration order: IUnknown, IDispatch, then _DAuxTool's members.
class AuxTool final
{
    uint32_t refs = 1;
    bool connected = false;
    std::u16string paras, result, error;
    int16_t code = 0;

    int16_t done(int16_t c, const char *member, const char *why)
    {
        code = c;
        error = c ? text(member) + u": " + text(why) : u"";
        return c;
    }

    int16_t query(const char *member, BSTR strPara)
    {
        if (!connected)
            return done(-2, member, "no open connection");
        if (text(strPara).empty())
            return done(-1, member, "empty parameter");
        result = text(member) + u" " + text(strPara) + u" " + paras;
        return done(0, member, "");
    }

public:
    virtual HRESULT QueryInterface(const GUID *iid, void **out)
    {
        *out = nullptr;
        if (!same(iid, IID_IUnknown) && !same(iid, IID_IDispatch) && !same(iid, IID_DAuxTool))
            return E_NOINTERFACE;
        *out = this;
        AddRef();
        return 0;
    }
    virtual uint32_t AddRef() { return ++refs; }
    virtual uint32_t Release()
    {
        uint32_t left = --refs;
        if (!left)
            delete this;
        return left;
    }
    virtual HRESULT GetTypeInfoCount(uint32_t *) { return E_NOTIMPL; }
    virtual HRESULT GetTypeInfo(uint32_t, uint32_t, void **) { return E_NOTIMPL; }
    virtual HRESULT GetIDsOfNames(const GUID *, void *, uint32_t, uint32_t, int32_t *) { return E_NOTIMPL; }
    virtual HRESULT Invoke(int32_t, const GUID *, uint32_t, uint16_t, void *, void *, void *, uint32_t *) { return E_NOTIMPL; }

    virtual BSTR GetLastError() { return bstr(error); }
    virtual int16_t GetLastCode() { return code; }
    virtual int16_t InitParas(BSTR strPara)
    {
        if (text(strPara).empty())
            return done(-1, "InitParas", "empty parameter");
        paras = text(strPara);
        return done(0, "InitParas", "");
    }
    virtual int16_t QueryMainInfo(BSTR strPara) { return query("QueryMainInfo", strPara); }
    virtual int16_t QueryDetailInfo(BSTR strPara) { return query("QueryDetailInfo", strPara); }
    virtual BSTR GetResult() { return bstr(result); }
    virtual void ReleaseAllCon()
    {
        connected = false;
        result.clear();
    }
    virtual int16_t QueryMainInfoPS(BSTR strPara) { return query("QueryMainInfoPS", strPara); }
    virtual int16_t InitConf()
    {
        connected = true;
        return done(0, "InitConf", "");
    }
    virtual int16_t QueryEntInfo(BSTR strPara) { return query("QueryEntInfo", strPara); }
};

extern "C" HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    *out = nullptr;
    if (!same(clsid, CLSID_AuxToolClass))
        return REGDB_E_CLASSNOTREG;
    AuxTool *tool = new AuxTool;
    HRESULT hr = tool->QueryInterface(iid, out);
    tool->Release();
    return hr;
}
