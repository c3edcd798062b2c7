-- MELROZA 数据库结构(PostgreSQL)

-- 系统功能表
create table Xt_Xtgnb (
    gnbm varchar(20) primary key,          -- 功能编码：两位为系统，其后流水号为模块
    gnsy varchar(100) not null default '', -- 功能索引(模块)
    gnmc varchar(200) not null default ''  -- 功能名称
);

-- 用户权限：用户可打开的模块
create table Xt_UserRight (
    UserName varchar(50) not null,
    gnsy varchar(100) not null,
    primary key (UserName, gnsy)
);

-- 系统日志
create table Xt_SystemLog (
    ID serial primary key,
    UserName varchar(50) not null,
    gnsy varchar(100) not null,
    LogType int not null,
    LogTime timestamp not null,
    Allowed boolean not null
);

-- 钉钉审批实例(钉钉考勤信息同步)：一行一个实例
create table DD_ProcessInstance (
    FormName varchar(50) not null,    -- 表单名称
    InstanceId varchar(64) not null,  -- 审批实例 ID
    Title varchar(200) not null,      -- 标题
    Originator varchar(64) not null,  -- 发起人
    CreateTime timestamp not null,    -- 创建时间
    Status varchar(20) not null,      -- 状态
    Result varchar(20) not null,      -- 结果
    FormValues text not null,         -- 表单各字段的名称与值(JSON)
    primary key (FormName, InstanceId)
);
