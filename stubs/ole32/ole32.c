/* Stand-in for the COM runtime's class activation (ole32's CoCreateInstance), which these machines
   lack. Mono calls CoCreateInstance for `new` on a ComImport class; this hands the CLSID on to the
   creator that the stand-in server registers. */
typedef int (*creator_t)(const void *clsid, const void *iid, void **object);

static creator_t creator;

void RegisterCreator(creator_t registered)
{
    creator = registered;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **object)
{
    *object = 0;
    if (!creator)
        return (int)0x80040154; /* REGDB_E_CLASSNOTREG */
    return creator(clsid, iid, object);
}
