CREATE TABLE "WfProcess" (
    "Id" uuid PRIMARY KEY,
    "CreatedByInstanceId" uuid,
    "CreatedByProcessId" uuid,
    "InterruptedByInstanceId" uuid,
    "InterruptedByProcessId" uuid,
    "IsCreatedByApi" boolean NOT NULL,
    "PreviousProcessStatus" int NOT NULL,
    "ProcRedirectDesignerHistory" xml,
    "ProcessStatus" int NOT NULL,
    "SchemeId" uuid NOT NULL,
    "Starting" boolean NOT NULL
);

CREATE TABLE "OverTimeRequest" (
    "Id" serial PRIMARY KEY,
    "EmployeeId" int NOT NULL,
    "Date" date NOT NULL,
    "Hours" numeric NOT NULL,
    "Description" text,
    "Status" int NOT NULL
);
