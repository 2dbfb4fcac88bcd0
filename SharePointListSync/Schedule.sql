CREATE TABLE IF NOT EXISTS [Resources] (
    [ResId] BigInt NOT NULL PRIMARY KEY,
    [ResourceAlias] NVarChar(50),
    [ResourceName] NVarChar(50)
);
CREATE TABLE IF NOT EXISTS [Rooms] (
    [RoomId] BigInt NOT NULL PRIMARY KEY,
    [RoomDesc] NVarChar(50)
);
CREATE TABLE IF NOT EXISTS [ScheduleData] (
    [ItemID] BigInt NOT NULL PRIMARY KEY,
    [UpdatedOn] DateTime,
    [Customer] NVarChar(50),
    [EngagementTpe] NVarChar(50),
    [Lead] NVarChar(50),
    [Second] NVarChar(50),
    [Third] NVarChar(50),
    [Rep] NVarChar(50),
    [StartDate] DateTime,
    [EndDate] DateTime,
    [Room] NVarChar(100),
    [Status] NVarChar(50),
    [OOsent] DateTime,
    [OORecd] TinyInt,
    [InTool] TinyInt,
    [InternalCallDt] DateTime,
    [InternalCallHd] TinyInt,
    [TEQSentDt] DateTime,
    [TEQRecd] TinyInt,
    [CustomerCallDt] DateTime,
    [CustomerCall] TinyInt,
    [NDSStatus] NVarChar(50),
    [Comments] NVarChar(500),
    [StartDt2] DateTime,
    [EndDt2] DateTime,
    [Room2] NVarChar(50),
    [DocLink] NVarChar(100),
    [WorkspaceLink] NVarChar(100)
);
