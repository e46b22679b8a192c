using System;
using DAL.Workflow.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.Workflow.Migrations
{
    [DbContext(typeof(WorkflowContext))]
    [Migration("20230123111623_AddWfTrackLevel")]
    public partial class AddWfTrackLevel
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "3.1.32")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            modelBuilder.Entity("DAL.Workflow.Model.WfBlock", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<byte>("ActivityMask")
                        .HasColumnType("tinyint");

                    b.Property<Guid>("BlockTypeId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<int>("BlockTypeVersion")
                        .HasColumnType("int");

                    b.Property<bool>("CanInterrupt")
                        .HasColumnType("bit");

                    b.Property<int?>("ExecuteOrder")
                        .HasColumnType("int");

                    b.Property<Guid>("ProcessId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.HasKey("Id", "ProcessId");

                    b.HasIndex("ProcessId");

                    b.ToTable("WfBlock");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfCorridorBlock", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<Guid>("WfCorridorBlockId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.HasKey("Id");

                    b.ToTable("WfCorridorBlock");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfDbScheme", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<int>("DbVersion")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("WfDbScheme");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfProcess", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<Guid?>("CreatedByInstanceId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<Guid?>("CreatedByProcessId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<Guid?>("InterruptedByInstanceId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<Guid?>("InterruptedByProcessId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<bool>("IsCreatedByApi")
                        .HasColumnType("bit");

                    b.Property<int>("Level")
                        .HasColumnType("int");

                    b.Property<int>("PreviousProcessStatus")
                        .HasColumnType("int");

                    b.Property<string>("ProcRedirectDesignerHistory")
                        .HasColumnType("XML");

                    b.Property<int>("ProcessStatus")
                        .HasColumnType("int");

                    b.Property<Guid>("SchemeId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<bool>("Starting")
                        .HasColumnType("bit");

                    b.HasKey("Id");

                    b.HasIndex("CreatedByInstanceId");

                    b.ToTable("WfProcess");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfScheme", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<string>("SchemeRedirectDesignerHistory")
                        .HasColumnType("XML");

                    b.HasKey("Id");

                    b.ToTable("WfScheme");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfStateSchemeRights", b =>
                {
                    b.Property<int>("DocId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<DateTime>("Date")
                        .HasColumnType("date");

                    b.Property<int>("DepId")
                        .HasColumnType("int");

                    b.Property<bool>("IsCanDelete")
                        .HasColumnType("bit");

                    b.Property<bool>("IsCanUpdate")
                        .HasColumnType("bit");

                    b.HasKey("DocId");

                    b.ToTable("WfStateSchemeRights");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfStorage", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasColumnType("XML");

                    b.Property<float>("DataVersion")
                        .HasColumnType("real");

                    b.HasKey("Id");

                    b.ToTable("WfStorage");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfTransition", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<Guid>("ProcessId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<int?>("ActorEmployeeId")
                        .HasColumnType("int");

                    b.Property<int?>("AssignedRoleId")
                        .HasColumnType("int");

                    b.Property<Guid>("FromActivityStateId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<Guid>("FromActivityStateProcessId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<Guid>("ToActivityStateId")
                        .HasColumnType("UNIQUEIDENTIFIER");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id", "ProcessId");

                    b.HasIndex("ProcessId");

                    b.ToTable("WfTransition");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfBlock", b =>
                {
                    b.HasOne("DAL.Workflow.Model.WfProcess", "Process")
                        .WithMany("Blocks")
                        .HasForeignKey("ProcessId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfProcess", b =>
                {
                    b.HasOne("DAL.Workflow.Model.WfProcess", "CreatedByProcess")
                        .WithOne("ChildProcess")
                        .HasForeignKey("DAL.Workflow.Model.WfProcess", "CreatedByInstanceId");
                });

            modelBuilder.Entity("DAL.Workflow.Model.WfTransition", b =>
                {
                    b.HasOne("DAL.Workflow.Model.WfProcess", "Process")
                        .WithMany("Transitions")
                        .HasForeignKey("ProcessId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
